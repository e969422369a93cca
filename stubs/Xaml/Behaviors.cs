// Stand-in for Microsoft.Xaml.Behaviors (PlaySoundAction), which no registry here serves: called members only.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
