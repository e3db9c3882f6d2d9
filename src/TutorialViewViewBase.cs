/// <summary>
/// A concrete view class that adds nothing to its base.
/// </summary>
public class TutorialViewViewBase : TutorialViewBase
{
}
