namespace JALTETOR.Client.Shared.Models
{
    public partial class TestSpeakerProvider
    {
        /// <summary>
        /// Base64 of a UTF-8 JSON array of three made-up speakers.
        /// </summary>
        private const string SAMPLE_DATA = "W3siRmlyc3ROYW1lIjoiQWRhIiwiTGFzdE5hbWUiOiJLb3dhbHNraSIsIkNvbXBhbnkiOiJOb3J0aHdpbmQgTGFicyIsIlBob3RvcyI6W3siRG93bmxvYWRUaHVtYm5haWxVcmxQYXR0ZXJuIjoiaHR0cDovL3Bob3Rvcy5leGFtcGxlL3RodW1ibmFpbHMvezB9LmpwZyIsIlRodW1ibmFpbHMiOlt7IlRodW1ibmFpbFNpemVOYW1lIjoic21hbGwiLCJUaHVtYm5haWxJRCI6MTAxfSx7IlRodW1ibmFpbFNpemVOYW1lIjoibWVkaXVtIiwiVGh1bWJuYWlsSUQiOjEwMn1dfV19LHsiRmlyc3ROYW1lIjoiQmVuIiwiTGFzdE5hbWUiOiJPa2Fmb3IiLCJDb21wYW55IjoiQ29udG9zbyBEYXRhIn0seyJGaXJzdE5hbWUiOiJDaGxvZSIsIkxhc3ROYW1lIjoiTWFydGluIiwiQ29tcGFueSI6IkZhYnJpa2FtIiwiUGhvdG9zIjpbeyJEb3dubG9hZFRodW1ibmFpbFVybFBhdHRlcm4iOiJodHRwOi8vcGhvdG9zLmV4YW1wbGUvdGh1bWJuYWlscy97MH0uanBnIiwiVGh1bWJuYWlscyI6W3siVGh1bWJuYWlsU2l6ZU5hbWUiOiJtZWRpdW0iLCJUaHVtYm5haWxJRCI6MzAxfV19XX1d";
    }
}
