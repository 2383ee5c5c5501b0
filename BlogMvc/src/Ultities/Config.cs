/*
 * Paging constants used by the home and post listing actions.
 */
namespace BlogMvc.Ultities
{
    public static class Config
    {
        public const int PageSize = 5;
        public const int PageSizeRender = 5;
    }
}
