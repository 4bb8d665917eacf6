/*
 * Turns a site-relative link starting with "/" into an absolute URL by prefixing the scheme, host
 * and port of the site URL; other links come back unchanged.
 */
using System;

namespace GarroNix.Commons
{
    /// <summary>
    /// URL関連の便利クラスを提供します。
    /// </summary>
    public static class UrlUtility
    {
        public static string GetNavigateUrl(string thisSiteUrl, string navigateUrl)
        {
            if (navigateUrl.Substring(0, 1) == "/")
            {
                Uri uri = new Uri(thisSiteUrl);
                string siteUrl = uri.GetLeftPart(UriPartial.Authority);
                siteUrl += navigateUrl;
                return siteUrl;
            }
            return navigateUrl;
        }
    }
}
