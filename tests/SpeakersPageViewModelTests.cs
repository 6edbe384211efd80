/*
 * Checks that loading the speakers page from the sample provider notifies the view exactly once
 * and exposes the speakers in source order. Each speaker is checked for its joined full name,
 * company and thumbnail URI.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using JALTETOR.Client.Shared.Models;
using JALTETOR.Client.Shared.ViewModels.Pages;
using Xunit;

namespace JALTETOR.Client.Shared.Tests
{
    public class SpeakersPageViewModelTests
    {
        [Fact]
        public async Task LoadDataShowsTheSampleSpeakers()
        {
            var viewModel = new SpeakersPageViewModel(new TestSpeakerProvider());
            var changed = new List<string>();
            viewModel.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            await viewModel.LoadData();

            // Exactly one notification, named Speakers, is expected.
            Assert.Equal(new[] { "Speakers" }, changed);
            Assert.Equal(new[] { "Ada Kowalski", "Ben Okafor", "Chloe Martin" }, viewModel.Speakers.Select(s => s.FullName));
            Assert.Equal(new[] { "Northwind Labs", "Contoso Data", "Fabrikam" }, viewModel.Speakers.Select(s => s.Company));
            // A null entry is expected where a speaker yields no thumbnail.
            Assert.Equal(new[] { "http://photos.example/thumbnails/102.jpg", null, "http://photos.example/thumbnails/301.jpg" }, viewModel.Speakers.Select(s => s.ThumbnailUri));
        }
    }
}
