/*
 * Defines loading of speaker lists and details; the test implementation decodes Base64 JSON from
 * SAMPLE_DATA into speakers and cannot load details.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using JALTETOR.Core.Services.DataEntities;

namespace JALTETOR.Client.Shared.Models
{
    public interface ISpeakerProvider
    {
        Task<List<SpeakerInfo>> LoadSpeakersAsync();
        Task<SpeakerDetail> LoadSpeakerDetailAsync(int speakerID);

    }

    public partial class TestSpeakerProvider : ISpeakerProvider
    {
        /// <summary>
        /// This method is not marked async, so the exception is thrown at the call itself, not
        /// stored in a returned task for the caller to await.
        /// </summary>
        public Task<SpeakerDetail> LoadSpeakerDetailAsync(int speakerID)
        {
            throw new NotSupportedException();
        }

        public async Task<List<SpeakerInfo>> LoadSpeakersAsync()
        {
            // Decode the embedded sample data
            byte[] dataBytes = Convert.FromBase64String(SAMPLE_DATA);

            var responseArray = Encoding.UTF8.GetString(dataBytes, 0, dataBytes.Length);
            // Json.NET maps the decoded text onto SpeakerInfo objects, and a JSON null yields a
            // null list.
            var allSpeakers = Newtonsoft.Json.JsonConvert.DeserializeObject
                    <List<SpeakerInfo>>(responseArray);

            return allSpeakers;
        }
    }
}
