/*
 * Lists posts for the public home page, one page at a time by item offset, and shows one post by
 * id. Posts come from a PostRepository created by the controller, and the page size comes from
 * Config.
 */
using System.Linq;
using System.Web.Mvc;
using BlogMvc.Ultities;
using Core.Models;
using Core.Repositories;
namespace BlogMvc.Controllers
{
    public class HomeController : Controller
    {
        private readonly PostRepository _storeDB;
        public HomeController()
        {
            _storeDB = new PostRepository();
        }

        public ActionResult Index(int skipAt = 0)
        {
            // Newest CreatedDate first; posts with equal CreatedDate are ordered by newest
            // ModifyDate.
            var query = _storeDB.GetAll().OrderByDescending(t => t.CreatedDate).ThenByDescending(t => t.ModifyDate).AsQueryable();
            ViewBag.CurrentSkipAt = skipAt;
            ViewBag.PageSize = Config.PageSize;
            // The count is taken before Skip/Take, so TotalRecords covers all posts, not just the
            // current page.
            ViewBag.TotalRecords = query.Count();
            // skipAt is an item offset, not a page number. For example, skipAt 10 with PageSize 5
            // returns the 11th to 15th posts.
            query = query.Skip(skipAt).Take(Config.PageSize);
            return View(query.ToList());
        }
        public ActionResult Details(int id)
        {
            var query = _storeDB.GetOne(t => t.Id == id);
            if (query == null) return HttpNotFound();
            return View(query);
        }
    }
}
