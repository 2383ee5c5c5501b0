/*
 * Checks the submitted user name and password against the stored users; on a match it sets a
 * forms-authentication cookie and redirects, otherwise it shows the sign-in form again with an
 * error.
 */
using System.Linq;
using System.Web.Mvc;
using System.Web.Security;
using Core.Models;
namespace BlogMvc.Controllers
{
    public class AccountController : Controller
    {
        private readonly BlogMvcEntities _db = new BlogMvcEntities();

        public ActionResult LogOn()
        {
            return View();
        }

        [HttpPost]
        public ActionResult LogOn(string userName, string password, string returnUrl)
        {
            if (_db.Users.Any(t => t.UserName == userName && t.Password == password))
            {
                FormsAuthentication.SetAuthCookie(userName, false);
                // Only a return address within this site is followed; a null, empty or off-site
                // value falls back to the post list.
                if (Url.IsLocalUrl(returnUrl))
                {
                    return Redirect(returnUrl);
                }
                return RedirectToAction("Index", "Post");
            }
            ModelState.AddModelError("", "The user name or password is incorrect.");
            return View();
        }
    }
}
