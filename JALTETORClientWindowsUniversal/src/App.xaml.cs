/*
 * Starts the app. On launch it creates a new frame, makes it the window's content, navigates it to
 * the speakers page and then activates the window.
 */
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using JALTETOR.Client.WindowsUniversal.Views;

namespace JALTETOR.Client.WindowsUniversal
{
    sealed partial class App : Application
    {
        public App()
        {
            InitializeComponent();
        }

        protected override void OnLaunched(LaunchActivatedEventArgs e)
        {
            var rootFrame = new Frame();
            Window.Current.Content = rootFrame;
            rootFrame.Navigate(typeof(SpeakersPage));
            Window.Current.Activate();
        }
    }
}
