/// <summary>
/// Holds upgrade state as two plain properties with no change notification, plus commands that
/// views run and subscribe to; its controller adds nothing to the base Create, which returns a new
/// model with default values.
/// </summary>
public class UpgradeViewModel : ViewModel
{
    public UpgradeIntention UpgradeIntention { get; set; }
    public int EnableGameObject { get; set; }
    /// <summary>
    /// The only command with an argument: each Execute passes its int to every subscriber, while
    /// the commands below are Command&lt;Unit&gt; and run through the argument-less Execute().
    /// </summary>
    public readonly Command<int> cmdUpgrade = new Command<int>();
    public readonly Command cmdPlayMoneyDropAmount = new Command();
    public readonly Command cmdPlayStateReward = new Command();
    public readonly Command cmdPlayIncreaseCritChange = new Command();
    public readonly Command cmdPlayIncreaseBaseHP = new Command();
    public readonly Command cmdBombAOE = new Command();
    public readonly Command cmdBombDamage = new Command();
    public readonly Command cmdBombCooldown = new Command();
    public readonly Command cmdBombMiniStun = new Command();
    public readonly Command cmdRocketAOE = new Command();
    public readonly Command cmdRocketDamage = new Command();
    public readonly Command cmdRocketCooldown = new Command();
    public readonly Command cmdRocketDuble = new Command();
    public readonly Command cmdStopTimeFirtDuration = new Command();
    public readonly Command cmdStopTimeFirtCooldown = new Command();
    public readonly Command cmdStopTimeSecondDuration = new Command();
    public readonly Command cmdStopTimeSecondCooldown = new Command();
    public readonly Command cmdCheckUpdate = new Command();
    public readonly Command cmdSprint = new Command();
    public readonly Command cmdVanguard = new Command();
    public readonly Command cmdCaptain = new Command();
    public readonly Command cmdComeToUs = new Command();
}

public class UpgradeController : Controller<UpgradeViewModel>
{
}

public enum UpgradeIntention
{
}
