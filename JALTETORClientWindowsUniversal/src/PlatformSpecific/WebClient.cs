using System;
using System.Net.Http;
using System.Threading.Tasks;
using JALTETOR.Client.Shared.PlatformAbstractions;

namespace JALTETOR.Client.WindowsUniversal.PlatformSpecific
{
    public class WebClient : IHttpClient
    {
        public async Task<string> GetStringAsync(Uri uri)
        {
            // A new HttpClient is created for every call and disposed when it ends.
            using (HttpClient cli = new HttpClient())
            {
                return await cli.GetStringAsync(uri);
            }
        }
    }
}
