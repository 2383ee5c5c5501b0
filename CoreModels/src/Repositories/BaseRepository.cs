/*
 * Generic data access over one entity set of an Entity Framework object context. Reads come back
 * ordered by creation date and then by modification date. Every write saves at once. Before
 * saving, Create and Update set CreatedDate or ModifyDate to the local time through reflection.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;
using Core.Models;

namespace Core.Repositories
{
    public class BaseRepository<T> where T : EntityObject
    {
        private readonly BlogMvcEntities _db;
        private readonly ObjectSet<T> _set;

        public BaseRepository() : this(new BlogMvcEntities())
        {
        }

        public BaseRepository(BlogMvcEntities db)
        {
            _db = db;
            _set = db.CreateObjectSet<T>();
        }

        public IQueryable<T> GetAll()
        {
            // Entity SQL ordering, where "it" names the current row; posts created at the same
            // moment are then ordered by ModifyDate.
            return _set.OrderBy("it.CreatedDate, it.ModifyDate");
        }

        public T GetOne(Expression<Func<T, bool>> predicate)
        {
            return _set.FirstOrDefault(predicate);
        }

        public IEnumerable<T> GetMany(Expression<Func<T, bool>> predicate)
        {
            return GetAll().Where(predicate).ToList();
        }

        public void Create(T entity)
        {
            // The date is stamped before AddObject, so it is part of the insert.
            Stamp(entity, "CreatedDate");
            _set.AddObject(entity);
            _db.SaveChanges();
        }

        public void Update(T entity)
        {
            // Only stamps and saves, so the change reaches the database only if this repository's
            // context already tracks the entity, for example one fetched through GetOne.
            Stamp(entity, "ModifyDate");
            _db.SaveChanges();
        }

        public void Delete(T entity)
        {
            _set.DeleteObject(entity);
            _db.SaveChanges();
        }

        public void Delete(Expression<Func<T, bool>> predicate)
        {
            // GetMany has already loaded the matches into a list, so marking them deleted inside
            // the loop leaves the query alone, and one SaveChanges removes them all.
            foreach (var entity in GetMany(predicate))
            {
                _set.DeleteObject(entity);
            }
            _db.SaveChanges();
        }

        // Post, Comment and User all carry CreatedDate and ModifyDate.
        private static void Stamp(T entity, string dateProperty)
        {
            typeof(T).GetProperty(dateProperty).SetValue(entity, DateTime.Now, null);
        }
    }
}
