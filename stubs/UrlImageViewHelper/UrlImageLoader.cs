// Stand-in for UrlImageViewHelper's UrlImageLoader (the Android navigation renderers name it only in an alias).
namespace Com.Urlimageviewhelper
{
    public class UrlImageLoader
    {
    }
}
