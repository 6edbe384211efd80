/*
 * Runs the service-backed speaker provider against a local stub process. It starts a python3
 * script with the stub data file and reads the stub's port from its output. It points the default
 * HTTP proxy at that port, loads speakers through a WebClient, then compares them with the same
 * data file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using JALTETOR.Client.Shared.Models;
using JALTETOR.Client.WindowsUniversal.PlatformSpecific;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JALTETOR.Client.Shared.Tests
{
    public class ServiceSpeakerProviderTests
    {
        [Fact]
        public async Task LoadSpeakersAsyncReadsTheServiceThroughWebClient()
        {
            var stubs = Path.Combine(AppContext.BaseDirectory, "stubs");
            var dataFile = Path.Combine(stubs, "speakers.json");
            // Standard output is redirected so the stub's first printed line can be read for its
            // port.
            var start = new ProcessStartInfo("python3", $"\"{Path.Combine(stubs, "speakers_service.py")}\" \"{dataFile}\" 0")
            {
                RedirectStandardOutput = true
            };
            using (var service = Process.Start(start))
            {
                try
                {
                    // Takes the text after the last colon, so a line such as "host:5000" yields
                    // "5000".
                    var port = service.StandardOutput.ReadLine().Split(':').Last();
                    // This is a process-wide static setting, so it also affects other HttpClient
                    // traffic in the same test run.
                    HttpClient.DefaultProxy = new System.Net.WebProxy("http://127.0.0.1:" + port);

                    var speakers = await new ServiceSpeakerProvider(new WebClient()).LoadSpeakersAsync();

                    var expected = JArray.Parse(File.ReadAllText(dataFile));
                    Assert.Equal(expected.Select(s => s["FirstName"] + " " + s["LastName"] + " " + s["Company"]), speakers.Select(s => s.FirstName + " " + s.LastName + " " + s.Company));
                    // A speaker whose JSON has no Photos key counts as zero on the expected side.
                    Assert.Equal(expected.Select(s => s["Photos"]?.Count() ?? 0), speakers.Select(s => s.Photos.Count));
                }
                finally
                {
                    // Kill sits in finally so the stub does not outlive a failed assertion.
                    service.Kill();
                }
            }
        }
    }
}
