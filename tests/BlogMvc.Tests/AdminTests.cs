/*
 * Drives the signed-in side of the running blog over HTTP. Each test seeds its own uniquely titled
 * posts and comments straight into the database, then signs in as admin. It checks both the
 * returned pages and the rows left behind.
 */
using System;
using System.Linq;
using Core.Repositories;
using Xunit;

namespace BlogMvc.Tests
{
    public class AdminTests
    {
        private readonly Blog _blog = new Blog();

        [Fact]
        public void LogOnReachesThePostList()
        {
            Assert.Contains("Create a post", _blog.LogOn("admin"));
            // No returnUrl is sent, so a successful sign-in falls back to Post/Index; LastAddress
            // is the address reached after redirects are followed.
            Assert.Equal("/Post", _blog.LastAddress.AbsolutePath);
        }

        [Fact]
        public void WrongPasswordShowsTheFormAgainAndAdminPagesStayClosed()
        {
            Assert.Contains("The user name or password is incorrect.", _blog.LogOn("wrong"));
            // A failed sign-in renders the form directly, so the address stays on the log-on
            // action.
            Assert.Equal("/Account/LogOn", _blog.LastAddress.AbsolutePath);
            // Without the cookie, the create page is expected to end on the log-on form, which is
            // recognised by its password field.
            Assert.Contains("name=\"password\"", _blog.Get("/Post/Create"));
            Assert.Equal("/Account/LogOn", _blog.LastAddress.AbsolutePath);
        }

        [Fact]
        public void CreatedPostShowsFirstInTheListAndOnTheHomePage()
        {
            _blog.LogOn("admin");
            var title = "created " + Guid.NewGuid().ToString("N");
            var list = _blog.Post("/Post/Create", "Title", title, "Content", "created content");
            // Only the 100 characters after the first table cell are searched, so the new title
            // must sit in the first row.
            Assert.Contains(title, list.Substring(list.IndexOf("<td>"), 100));
            var home = _blog.Get("/");
            Assert.Contains(title, home.Substring(home.IndexOf("<h2>"), 100));
        }

        [Fact]
        public void EditSavesTitleContentAndModifyDate()
        {
            var post = Blog.MakePost("to edit");
            _blog.LogOn("admin");
            Assert.Contains(post.Title, _blog.Get("/Post/Edit/" + post.Id));
            _blog.Post("/Post/Edit/" + post.Id, "Id", post.Id.ToString(), "Title", post.Title + " edited", "Content", "edited content");
            // A new repository has its own context, so the values come from the database and not
            // from an entity cached in memory.
            var saved = new PostRepository().GetOne(t => t.Id == post.Id);
            Assert.Equal(post.Title + " edited", saved.Title);
            Assert.Equal("edited content", saved.Content);
            Assert.NotNull(saved.ModifyDate);
        }

        [Fact]
        public void PostDetailsShowItsCommentsWithDeleteButtons()
        {
            var post = Blog.MakePost("viewed");
            var comment = Blog.MakeComment(post);
            _blog.LogOn("admin");
            var page = _blog.Get("/Post/Details/" + post.Id);
            Assert.Contains(post.Content, page);
            Assert.Contains(comment.Content, page);
            // Each comment is expected to have its own delete form that posts to its id.
            Assert.Contains("action=\"/Comment/Delete/" + comment.Id + "\"", page);
        }

        [Fact]
        public void DeleteCommentRemovesItAndAnswersWithTheCommentList()
        {
            var post = Blog.MakePost("comment deleted");
            var gone = Blog.MakeComment(post);
            var kept = Blog.MakeComment(post);
            _blog.LogOn("admin");
            var list = _blog.Post("/Comment/Delete/" + gone.Id);
            Assert.DoesNotContain(gone.Content, list);
            Assert.Contains(kept.Content, list);
            // The row itself must be gone, not just hidden from the list.
            Assert.Null(new CommentRepository().GetOne(t => t.Id == gone.Id));
        }

        [Fact]
        public void DeletePostRemovesItAndItsComments()
        {
            var post = Blog.MakePost("deleted");
            var comment = Blog.MakeComment(post);
            _blog.LogOn("admin");
            Assert.Contains(post.Title, _blog.Get("/Post/Delete/" + post.Id));
            Assert.DoesNotContain(post.Title, _blog.Post("/Post/Delete/" + post.Id));
            Assert.Null(new PostRepository().GetOne(t => t.Id == post.Id));
            // The comment must go along with its post.
            Assert.Null(new CommentRepository().GetOne(t => t.Id == comment.Id));
        }

        [Fact]
        public void PostListPagesByFive()
        {
            // The six posts are created oldest first, so with newest first and five per page,
            // titles[0] is pushed onto page 2.
            var titles = Enumerable.Range(0, 6).Select(i => Blog.MakePost("paged").Title).ToList();
            _blog.LogOn("admin");
            var first = _blog.Get("/Post");
            // Counting edit links: five occurrences split the page into six pieces, so the length
            // minus one is 5.
            Assert.Equal(5, first.Split(new[] { "/Post/Edit/" }, StringSplitOptions.None).Length - 1);
            Assert.DoesNotContain(titles[0], first);
            Assert.Contains("<span>1</span>", first);
            Assert.Contains("/Post?pageIndex=2", first);
            Assert.Contains(titles[0], _blog.Get("/Post?pageIndex=2"));
        }
    }
}
