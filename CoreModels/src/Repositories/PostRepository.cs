/*
 * Repository for posts, built on its own new context or on a shared one.
 */
using Core.Models;

namespace Core.Repositories
{
    public class PostRepository : BaseRepository<Post>
    {
        public PostRepository()
        {
        }

        public PostRepository(BlogMvcEntities db) : base(db)
        {
        }
    }
}
