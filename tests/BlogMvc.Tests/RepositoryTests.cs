/*
 * Checks a delete by predicate directly against the database. Of three comments on a fresh post,
 * both marked "gone" must be removed and the "kept" one must remain, read back through a new
 * repository.
 */
using System.Linq;
using Core.Models;
using Core.Repositories;
using Xunit;

namespace BlogMvc.Tests
{
    public class RepositoryTests
    {
        [Fact]
        public void DeleteByPredicateRemovesEveryMatchAndOnlyThose()
        {
            var post = Blog.MakePost("repository");
            var comments = new CommentRepository();
            foreach (var content in new[] { "gone", "kept", "gone" })
            {
                comments.Create(new Comment { PostId = post.Id, Content = content });
            }
            comments.Delete(t => t.PostId == post.Id && t.Content == "gone");
            Assert.Equal(new[] { "kept" }, new CommentRepository().GetMany(t => t.PostId == post.Id).Select(t => t.Content));
        }
    }
}
