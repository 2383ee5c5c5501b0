/*
 * Repository for comments, built on its own new context or on a shared one passed in.
 */
using Core.Models;

namespace Core.Repositories
{
    public class CommentRepository : BaseRepository<Comment>
    {
        public CommentRepository()
        {
        }

        public CommentRepository(BlogMvcEntities db) : base(db)
        {
        }
    }
}
