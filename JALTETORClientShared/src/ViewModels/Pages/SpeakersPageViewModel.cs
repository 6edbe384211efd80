/*
 * Asks the injected provider for speakers and exposes them as a bindable collection of
 * SpeakerInfoViewModel wrappers. Speakers stays null until LoadData finishes, and each load
 * replaces the whole collection instead of editing it, so the setter's change notification is what
 * makes bindings refresh.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using JALTETOR.Client.Shared.Models;
using JALTETOR.Client.Shared.ViewModels.Entities;
using JALTETOR.Core.Services.DataEntities;

namespace JALTETOR.Client.Shared.ViewModels.Pages
{
    public class SpeakersPageViewModel : ViewModelBase
    {
        private ObservableCollection<SpeakerInfoViewModel> speakers;
        private ISpeakerProvider speakerProvider;

        public SpeakersPageViewModel(ISpeakerProvider speakerProvider)
        {
            this.speakerProvider = speakerProvider;
        }

        public ObservableCollection<SpeakerInfoViewModel> Speakers
        {
            get { return speakers; }
            set
            {
                // Assigning the same collection again raises no notification; LoadData always
                // builds a new one, so it always notifies.
                if (speakers != value)
                {
                    speakers = value;
                    NotifyPropertyChanged("Speakers");
                }
            }
        }

        public async Task LoadData()
        {
            // If the provider call throws, Speakers keeps its previous value.
            var data = await this.speakerProvider.LoadSpeakersAsync();
            this.Speakers = new ObservableCollection<SpeakerInfoViewModel>(data.Select((p) => new SpeakerInfoViewModel(p)));
        }
    }
}
