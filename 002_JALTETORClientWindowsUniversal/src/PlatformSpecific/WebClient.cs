using System;
using System.Net.Http;
using System.Threading.Tasks;
using JALTETOR.Client.Shared.PlatformAbstractions;

namespace JALTETOR.Client.WindowsUniversal.PlatformSpecific
{
    public class WebClient : IHttpClient
    {
        public Task<string> GetStringAsync(Uri uri)
        {
            // A new HttpClient is created for every call and never disposed.
            HttpClient cli = new HttpClient();

            return cli.GetStringAsync(uri);
        }
    }
}
