/// <summary>
/// Level manager model in which TimeToPassLevel, Level and BonusMoney are plain auto-properties,
/// while TimePassLevelState lives in _TimePassLevelStateProperty. Program sets Level 3 and
/// TimeToPassLevel 90 on the level view and reads them back through the boss.
/// </summary>
public class PlaySystemLevelManagerViewModel : ViewModel
{
    public float TimeToPassLevel { get; set; }
    public readonly P<bool> _TimePassLevelStateProperty = new P<bool>();
    public bool TimePassLevelState { get { return _TimePassLevelStateProperty.Value; } set { _TimePassLevelStateProperty.Value = value; } }
    public int Level { get; set; }
    public int BonusMoney { get; set; }
    public readonly Command StartLevel = new Command();
    public readonly Command NotPassLevel = new Command();
    public readonly Command PassLevel = new Command();
    public readonly Command Command = new Command();
}

public class PlaySystemLevelManagerController : Controller<PlaySystemLevelManagerViewModel>
{
}
