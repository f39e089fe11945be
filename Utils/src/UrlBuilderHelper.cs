/*
 * Sets one query parameter on a URL. It also adds a cid parameter taken from an IUserInfoGetter,
 * which is resolved from the host container on each call.
 */
using System;
using Microsoft.Extensions.Hosting;
using System.Web;
using Infrastructure.Interfaces;
using Infrastructure.Tools;

namespace Utils
{
    public class UrlBuilderHelper : IUrlBuilderHelper
    {

        IHost container;
        public UrlBuilderHelper(IHost container)
        {
            this.container = container;
        }
        public string AddUrlParameter(string url, string name, string val)
        {
            // Port -1 leaves the port out of the rebuilt URL text.
            var uriBuilder = new UriBuilder(url) { Port = -1 };
            var query = HttpUtility.ParseQueryString(uriBuilder.Query);

            // Setting by name replaces any existing value for that parameter instead of adding a
            // second one.
            query[name] = val;
            uriBuilder.Query = query.ToString();
            return uriBuilder.ToString();
        }

        public string AddUrlParameterCid(string url)
        {
            string cid = container.Resolve<IUserInfoGetter>().Cid;

            if (!string.IsNullOrEmpty(cid))
            {
                return AddUrlParameter(url, "cid", cid);
            }
            else
            {
                return url;
            }
        }
    }
}
