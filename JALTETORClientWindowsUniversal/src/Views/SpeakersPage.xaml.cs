/*
 * Shows speakers through a view model fed by a TestSpeakerProvider and set as the page's
 * DataContext for binding; data loads on every navigation to the page.
 */
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;
using JALTETOR.Client.Shared.ViewModels.Pages;
using JALTETOR.Client.Shared.Models;

namespace JALTETOR.Client.WindowsUniversal.Views
{
    public sealed partial class SpeakersPage : Page
    {
        private SpeakersPageViewModel viewModel;

        public SpeakersPage()
        {
            InitializeComponent();
            viewModel = new SpeakersPageViewModel(new TestSpeakerProvider());
            DataContext = viewModel;
        }

        protected override async void OnNavigatedTo(NavigationEventArgs e)
        {
            // Loading is awaited first, so base.OnNavigatedTo runs only after LoadData completes.
            await viewModel.LoadData();
            base.OnNavigatedTo(e);
        }
    }
}
