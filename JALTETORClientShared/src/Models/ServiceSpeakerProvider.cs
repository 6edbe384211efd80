/*
 * Fetches the speaker list over HTTP through the injected client and turns the JSON body into a
 * list of SpeakerInfo with Json.NET, always reading from the one constant URL.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using JALTETOR.Client.Shared.PlatformAbstractions;
using JALTETOR.Core.Services.DataEntities;
using Newtonsoft.Json;

namespace JALTETOR.Client.Shared.Models
{
    public class ServiceSpeakerProvider : ISpeakerProvider
    {
        private IHttpClient httpClient;
        private const string SPEAKERS_URL = @"http://api.speakers-service.example/speakers?ApplicationKey=YOUR_APPLICATION_KEY";

        public ServiceSpeakerProvider(IHttpClient httpClient)
        {
            this.httpClient = httpClient;
        }

        public Task<SpeakerDetail> LoadSpeakerDetailAsync(int speakerID)
        {
            // Callers asking for a single speaker's detail get NotSupportedException; this
            // provider serves only the list call.
            throw new NotSupportedException();
        }

        public async Task<List<SpeakerInfo>> LoadSpeakersAsync()
        {
            var response = await this.httpClient.GetStringAsync(new Uri(SPEAKERS_URL));
            return JsonConvert.DeserializeObject<List<SpeakerInfo>>(response);
        }
    }
}
