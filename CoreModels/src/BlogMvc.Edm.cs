using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects.DataClasses;
using Core.Models;

[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("BlogMvcModel", "FK_Comment_Post", "Posts", RelationshipMultiplicity.ZeroOrOne, typeof(Post), "Comments", RelationshipMultiplicity.Many, typeof(Comment), true)]
