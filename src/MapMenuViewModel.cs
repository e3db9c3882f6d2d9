/// <summary>
/// Map menu model linking team info, upgrade, prizes and tutorial models as plain references, with
/// three argument-less commands. Its controller adds nothing.
/// </summary>
public class MapMenuViewModel : ViewModel
{
    public TeamInfoViewModel TeamInfo { get; set; }
    public UpgradeViewModel Upgrade { get; set; }
    public PrizesViewModel Prizes { get; set; }
    public TutorialViewModel Tutorial { get; set; }
    public readonly Command cmdChangeMoney = new Command();
    public readonly Command cmdChangeDiamonds = new Command();
    public readonly Command cmdCheckTeamInfoandUpgrade = new Command();
}

public class MapMenuController : Controller<MapMenuViewModel>
{
}
