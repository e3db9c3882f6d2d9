/// <summary>
/// Non-abstract view class that adds no members to PlaySystemTutorialFirstArmyViewBase.
/// </summary>
public class PlaySystemTutorialFirstArmyViewViewBase : PlaySystemTutorialFirstArmyViewBase
{
}
