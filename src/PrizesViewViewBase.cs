/// <summary>
/// Non-abstract view class that adds no members to PrizesViewBase.
/// </summary>
public class PrizesViewViewBase : PrizesViewBase
{
}
