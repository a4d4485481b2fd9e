namespace UnityThreading
{
    public static class UnityThreadHelper
    {
        /// <summary>
        /// The distributor shared by everything that does not bring its own.
        /// </summary>
        public static readonly TaskDistributor TaskDistributor = new TaskDistributor();
    }
}
