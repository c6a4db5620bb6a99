/*
 * Turns a NameValueCollection into an application/x-www-form-urlencoded body, URL-encoding each
 * key and value and returning the UTF-8 bytes.
 */
using System.Collections.Specialized;
using System.Text;
using System.Web;

namespace TorbeTo.MethodExtensions
{
    public static class URLEncodedHttpForm
    {
        public static string ContentType
        {
            get
            {
                return "application/x-www-form-urlencoded";
            }
        }

        // Translates a NameValueCollection in its URL encoded representation
        // as in an HTTP form encoded POST message eg:
        // a=1&b=2&c=Hello+world!
        public static byte[] UrlFormEncode(this NameValueCollection collection)
        {
            StringBuilder builder = new StringBuilder();
            bool first = true;
            foreach (string key in collection.AllKeys)
            {
                // The first flag puts '&' only between pairs, so {a=1, b=2} gives a=1&b=2.
                if (!first)
                    builder.Append("&");

				first = false;
                builder.Append(HttpUtility.UrlEncode(key)).Append("=");
                // A key holding several values is read back joined by commas and sent as one
                // encoded value.
                builder.Append(HttpUtility.UrlEncode(collection[key]));
            }
            return Encoding.UTF8.GetBytes(builder.ToString());
        }
    }
}
