/*
 * Exercises the public pages without signing in: the order and paging of the home page, a single
 * post's page, and a comment sent through the form. Posts are seeded directly, and each test uses
 * a fresh Blog with an empty cookie jar.
 */
using System;
using System.Linq;
using Xunit;

namespace BlogMvc.Tests
{
    public class ReaderTests
    {
        [Fact]
        public void HomePageShowsPostsNewestFirstFiveAPage()
        {
            var titles = Enumerable.Range(0, 6).Select(i => Blog.MakePost("home").Title).ToList();
            var blog = new Blog();
            var first = blog.Get("/");
            // titles[0] is the oldest, so Skip(1) takes the five newest. With newest first, later
            // posts sit earlier on the page: for example [500, 400, 300, 200, 100] already equals
            // its descending sort.
            var positions = titles.Skip(1).Select(t => first.IndexOf(t)).ToList();
            Assert.DoesNotContain(-1, positions);
            Assert.Equal(positions.OrderByDescending(p => p), positions);
            Assert.DoesNotContain(titles[0], first);
            // The sixth, oldest post is expected on the next page, reached by skipping five.
            Assert.Contains("skipAt=5", first);
            var second = blog.Get("/?skipAt=5");
            Assert.Contains(titles[0], second.Substring(second.IndexOf("<h2>"), 100));
        }

        [Fact]
        public void PostPageShowsTitleAndContent()
        {
            var post = Blog.MakePost("details");
            var page = new Blog().Get("/Home/Details/" + post.Id);
            Assert.Contains("<h2>" + post.Title + "</h2>", page);
            Assert.Contains(post.Content, page);
        }

        [Fact]
        public void CommentSentThroughTheFormShowsOnItsPostOnly()
        {
            var post = Blog.MakePost("commented");
            var other = Blog.MakePost("not commented");
            var blog = new Blog();
            Assert.Contains("name=\"PostId\" type=\"hidden\" value=\"" + post.Id + "\"", blog.Get("/Comment/Create?postId=" + post.Id));
            var content = "comment " + Guid.NewGuid().ToString("N");
            blog.Post("/Comment/Create", "PostId", post.Id.ToString(), "FirstName", "Ann", "LastName", "Lee", "Email", "ann@example.org", "Content", content);
            Assert.Contains(content, blog.Get("/Home/Details/" + post.Id));
            // The comment is tied to its PostId, so a second post must not show it.
            Assert.DoesNotContain(content, blog.Get("/Home/Details/" + other.Id));
        }
    }
}
