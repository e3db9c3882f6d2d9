/// <summary>
/// Holds a Money… and a Diamonds… int for each of thirteen names, plus one argument-less command
/// per name. PrizesController adds nothing to Controller.
/// </summary>
public class PrizesViewModel : ViewModel
{
    /// <summary>
    /// All twenty-six values are plain auto-properties with no checks. A zero or negative amount is
    /// stored as given, and each starts at 0 until set.
    /// </summary>
    public int MoneyZomHunter { get; set; }
    public int DiamondsZomHunter { get; set; }
    public int MoneyTrueAssassin { get; set; }
    public int DiamondsTrueAssassin { get; set; }
    public int MoneyWolfHater { get; set; }
    public int DiamondsWolfHater { get; set; }
    public int MoneyPowerInMyHands { get; set; }
    public int DiamondsPowerInMyHand { get; set; }
    public int MoneyBomberMan { get; set; }
    public int DiamondsBomberMan { get; set; }
    public int MoneyRocky { get; set; }
    public int DiamondsRocky { get; set; }
    public int MoneyTimeKeeper { get; set; }
    public int DiamondsTimeKeeper { get; set; }
    public int MoneyPerfectTeam { get; set; }
    public int DiamondsPerfectTeam { get; set; }
    public int MoneyMoneyCollector { get; set; }
    public int DiamondsMoneyCollector { get; set; }
    public int MoneyDiamondsCollector { get; set; }
    public int DiamondsDiamondsCollector { get; set; }
    public int MoneyTrueFriend { get; set; }
    public int DiamondsTrueFriend { get; set; }
    public int MoneyDestroyer { get; set; }
    public int DiamondsDestroyer { get; set; }
    public int MoneyBulletsHaveEyes { get; set; }
    public int DiamondsBulletsHaveEyes { get; set; }
    /// <summary>
    /// The commands carry no argument and no handler in this class. Nothing here reads the Money…
    /// or Diamonds… values when a command runs.
    /// </summary>
    public readonly Command cmdZomHunter = new Command();
    public readonly Command cmdTrueAssassin = new Command();
    public readonly Command cmdWolfHater = new Command();
    public readonly Command cmdBulletsHaveEyes = new Command();
    public readonly Command cmdPowerInMyHands = new Command();
    public readonly Command cmdBomberMan = new Command();
    public readonly Command cmdRocky = new Command();
    public readonly Command cmdTimeKeeper = new Command();
    public readonly Command cmdPerfectTeam = new Command();
    public readonly Command cmdMoneyCollector = new Command();
    public readonly Command cmdDianomdsCollector = new Command();
    public readonly Command cmdTrueFriend = new Command();
    public readonly Command cmdDestroyer = new Command();
}

public class PrizesController : Controller<PrizesViewModel>
{
}
