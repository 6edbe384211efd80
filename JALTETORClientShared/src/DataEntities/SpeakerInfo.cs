/*
 * Plain data classes for a speaker, their photos and each photo's thumbnails. Photos starts as an
 * empty list, so a speaker without photos has a count of zero rather than null. Thumbnails has no
 * such default.
 */
using System.Collections.Generic;

namespace JALTETOR.Core.Services.DataEntities
{
    public class SpeakerInfo
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Company { get; set; }
        public List<Photo> Photos { get; set; } = new List<Photo>();
    }

    public class SpeakerDetail
    {
    }

    public class Photo
    {
        public string DownloadThumbnailUrlPattern { get; set; }
        public List<Thumbnail> Thumbnails { get; set; }
    }

    public class Thumbnail
    {
        public string ThumbnailSizeName { get; set; }
        public int ThumbnailID { get; set; }
    }
}
