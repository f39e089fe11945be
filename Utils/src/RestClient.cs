/*
 * Sends GET requests to one fixed base URL through an HttpClient created with each instance. One
 * call blocks and returns the raw marketing response body for a hash; the other is an async ping
 * that yields the HTTP status code.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Utils
{
    public class RestClient
    {
        private HttpClient client;
        private string baseUrl = "https://api.service.example/public/v1/";
        public RestClient()
        {
            client = new HttpClient();
        }

        public string GetMarketingData(string hash)
        {
            string url = baseUrl + "marketing/app/analytics-data?hash=" + hash;
            
            HttpResponseMessage result = client.GetAsync(url).Result;
            string response = result.Content.ReadAsStringAsync().Result;
            return response;
        }
  
        public async Task<int> Ping()
        {
            try
            {
                string url = baseUrl + "node/ping";
                HttpResponseMessage result = await client.GetAsync(url);
                return (int)result.StatusCode;
            }
            catch (Exception e)
            {
                Logger.Log("Rest client Ping: " + e.Message);
            }

            // Reached only when the request throws; the failure is logged and reported as 404.
            return 404;
        }
    }
}
