/*
 * Gives signed-in users create, read, update and delete actions for posts, with paging by page
 * number. Both PostRepository and the CommentRepository used in Delete are built on the single
 * BlogMvcEntities context this controller owns, and Dispose releases it. Edit and Delete each pair
 * a GET action that loads the post by id, returning 404 when it is missing, with a POST action
 * that applies the change and redirects to Index.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using BlogMvc.Ultities;
using Core.Models;
using Core.Repositories;
namespace BlogMvc.Controllers
{
    [Authorize]
    public class PostController : Controller
    {
        private readonly PostRepository _storeDB;
        private readonly BlogMvcEntities _db = new BlogMvcEntities();
         public PostController()
        {
            _storeDB = new PostRepository(_db);
        }

        // GET: /Post/
        [Authorize]
        public ActionResult Index(int pageIndex = 1)
        {
            var query = _storeDB.GetAll().OrderByDescending(t => t.CreatedDate).ThenByDescending(t => t.ModifyDate);
            // The total is rounded up, so 12 posts with a page size of 5 give 3 pages.
            ViewBag.TotalPage = (int)Math.Ceiling(query.Count()/(double)Config.PageSize);
            ViewBag.PageIndex = pageIndex;
            ViewBag.PageSizeRender = Config.PageSizeRender;
            // This converts a 1-based page number to an offset. pageIndex 1 skips 0 posts, and
            // pageIndex 3 skips 10.
            int currentSkipAt = pageIndex * Config.PageSize - Config.PageSize;
            return View(query.Skip(currentSkipAt).Take(Config.PageSize).ToList());
        }

        // GET: /Post/Create
        [Authorize]
        public ActionResult Create()
        {
            return View();
        }

        // POST: /Post/Create
        [Authorize]
        [HttpPost]
        public ActionResult Create(Post post)
        {

            if (ModelState.IsValid)
            {
                _storeDB.Create(post);
		        return RedirectToAction("Index");
            }
            return View(post);
        }
		
        // GET: /Post/Edit/5
        [Authorize]
        public ActionResult Edit(int id)
        {
            var query = _storeDB.GetOne(t => t.Id == id);
            if (query == null) return HttpNotFound();
            // The stored content is HTML-decoded before it is sent to the edit form.
            query.Content = Server.HtmlDecode(query.Content);
            return View(query);
        }

        // POST: /Post/Edit/5
        [HttpPost]
        [Authorize]
        public ActionResult Edit(Post post)
        {

            if (ModelState.IsValid)
            {   
                // The stored post is reloaded and only Title and Content are copied onto it, so
                // every other field keeps its stored value.
                var query = _storeDB.GetOne(t => t.Id == post.Id);
                if(query != null)
                {
                    query.Title = post.Title;
                    query.Content = post.Content;
                    _storeDB.Update(query);
                }
              
				// This redirect also runs when no post with that id exists, in which case nothing
				// is updated.
				return RedirectToAction("Index");
            }
            return View(post);
        }
		
        // GET: /Post/Delete/5
        [Authorize]
        public ActionResult Delete(int id)
        {
            var query = _storeDB.GetOne(t => t.Id == id);
            if (query == null) return HttpNotFound();
            return View(query);
        }

        // POST: /Post/Delete/5
        [HttpPost]
        [Authorize]
        public ActionResult Delete(Post post)
        {
            // The comment repository shares _db with _storeDB. All of the post's comments are
            // deleted first, and the post itself is deleted afterwards.
            var commentDb = new CommentRepository(_db);
            var query = commentDb.GetMany(t => t.PostId == post.Id);
            foreach(var item in query)
            {
                commentDb.Delete(item);
            }
            _storeDB.Delete(t => t.Id == post.Id);
            return RedirectToAction("Index");
        }
        [Authorize]
        public ActionResult Details(int id)
        {
            var query = _storeDB.GetOne(t => t.Id == id);
            if (query == null) return HttpNotFound();
            return View(query);
        }

        /// <summary>
        /// Disposing the controller also disposes the shared context used by both repositories.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _db.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
