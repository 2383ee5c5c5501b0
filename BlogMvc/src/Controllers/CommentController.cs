/*
 * Shows the comments for one post as a partial list, lets signed-in users delete a comment, and
 * serves and saves the comment form. Each controller instance creates its own CommentRepository,
 * and every action goes through it. Delete and the POST Create end in redirects back to the list
 * or the form rather than rendering a view themselves.
 */
using System.Linq;
using System.Web.Mvc;
using Core.Models;
using Core.Repositories;
namespace BlogMvc.Controllers
{
    public class CommentController : Controller
    {
        private readonly CommentRepository _storeDb;

        public CommentController()
        {
            _storeDb = new CommentRepository();
        }
        public PartialViewResult ViewComments(int postId ,bool isAuthorized = false)
        {
            ViewBag.Authorized = isAuthorized;
            var query = _storeDb.GetMany(t => t.PostId == postId);
            return PartialView(query.ToList());
        }
        [Authorize]
        [HttpPost]
        public ActionResult Delete(int id)
        {
            var query = _storeDb.GetOne(t => t.Id == id);
            // When no comment matches the id, or its PostId is null, postId falls back to 0, and
            // the redirect below still runs with that value.
            int postId = query != null && query.PostId != null ? query.PostId.Value : 0;
            if (query != null)
            {
                _storeDb.Delete(query);
            }
            // isAuthorized is passed as true because only a signed-in user can reach this action,
            // so the refreshed list keeps its delete controls.
            return RedirectToAction("ViewComments", new {postId = postId, isAuthorized = true});
        }

        public ActionResult Create(int postId, Comment comment)
        {
            if(comment == null)
            {
                // A missing comment is replaced so that PostId can always be set before the form
                // renders.
                comment = new Comment();   
            }
            comment.PostId = postId;
            return View(comment);
        }
        [HttpPost]
        public ActionResult Create(Comment newComment)
        {

            if (ModelState.IsValid){
                _storeDb.Create(newComment);
                // On success, control goes back to the GET Create for the same post, which shows
                // an empty form again.
                return RedirectToAction("Create", "Comment", new {postId = newComment.PostId, newComment = new Comment()});
            }
            return View(newComment);
        }
    }
}
