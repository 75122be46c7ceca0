namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public static class Uploader
    {
        /// <summary>The upload types (UploadTypeMaster) that a clear command in the panel makes stale.</summary>
        public enum UploadDownLoad
        {
            ClearHistory = 2,
            ClearWalkTest = 3
        }
    }
}
