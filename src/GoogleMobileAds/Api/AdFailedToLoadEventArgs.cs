namespace GoogleMobileAds.Api
{
    using System;

    /// <summary>
    /// Failed to load event args.
    /// </summary>
    public class AdFailedToLoadEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the load error message.
        /// </summary>
        public string Message { get; set; }
    }
}
