/*
 * Wraps one SpeakerInfo for display and derives a full name and a medium thumbnail address on
 * every property read. Nothing is cached, so changes to the wrapped object show on the next read.
 */
using System;
using System.Linq;
using JALTETOR.Core.Services.DataEntities;

namespace JALTETOR.Client.Shared.ViewModels.Entities
{
    public class SpeakerInfoViewModel
    {
        private SpeakerInfo speaker;

        public SpeakerInfoViewModel(SpeakerInfo speaker)
        {
            this.speaker = speaker;
        }

        public string FullName
        {
            // String concatenation treats a null part as empty, so FirstName "Ana" with LastName
            // null gives "Ana ".
            get { return this.speaker.FirstName + " " + this.speaker.LastName; }
        }

        public string Company
        {
            get { return this.speaker.Company; }
        }

        public string ThumbnailUri
        {
            get
            {
                var photo = this.speaker.Photos.FirstOrDefault();
                if (photo != null)
                {
                    // The medium thumbnail's ID fills the photo's URL pattern; First throws if
                    // that photo has no thumbnail named medium.
                    return String.Format(photo.DownloadThumbnailUrlPattern, photo.Thumbnails.First(o => o.ThumbnailSizeName == "medium").ThumbnailID);
                }
                return null;
            }
        }
    }
}
