/*
 * Narrows HTTP access to one call returning a URI's body as text.
 */
using System;
using System.Threading.Tasks;

namespace JALTETOR.Client.Shared.PlatformAbstractions
{
    public interface IHttpClient
    {
        Task<string> GetStringAsync(Uri uri);
    }
}
