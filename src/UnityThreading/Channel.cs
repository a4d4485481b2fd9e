namespace UnityThreading
{
    /// <summary>
    /// A Channel class for objects. Has no functionality of its own.
    /// </summary>
    public class Channel : Channel<object>
    {
    }
}
