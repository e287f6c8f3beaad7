namespace DallaRa.Microsoft.Xaml.Behaviors.Media
{
    /// <summary>
    /// A behaviour action that plays a sound; named only.
    /// </summary>
    public class PlaySoundAction
    {
    }
}
