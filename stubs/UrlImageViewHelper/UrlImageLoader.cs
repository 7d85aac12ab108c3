// Stand-in for UrlImageViewHelper's UrlImageLoader (012 names it only in an alias).
namespace Com.Urlimageviewhelper
{
    public class UrlImageLoader
    {
    }
}
