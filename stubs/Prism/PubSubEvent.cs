// Stand-in for Prism (Prism.Events), which is not served here: the event base the product derives from.
namespace Prism.Events
{
    /// <summary>An event that carries a payload of type TPayload.</summary>
    public class PubSubEvent<TPayload>
    {
    }
}
