// Stand-in for the outside library Microsoft.Xaml.Behaviors (Media): the sound action the WPF
// preloader creates.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
