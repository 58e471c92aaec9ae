/*
 * Wraps one TelviTraUserData instance, exposed through a settable property named data.
 */
namespace Obsalin
{
    public class TelviTraUser
    {
        public TelviTraUserData data { get; set; }
    }
}
