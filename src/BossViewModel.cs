/// <summary>
/// Holds a boss's settings, timers, flags and commands, with Health inherited from
/// DamageadbleViewModel. Values kept in _…Property fields are read and written through their Value,
/// and the rest are plain auto-properties. The commands have no handlers in this class, and
/// BossController adds nothing to Controller.
/// </summary>
public class BossViewModel : DamageadbleViewModel
{
    public float DelayMove { get; set; }
    public float Speed { get; set; }
    public float CooldownEnemyWave { get; set; }
    public float CooldownTombStone { get; set; }
    public readonly P<bool> _ShouldCreateEnemyWaveProperty = new P<bool>();
    public bool ShouldCreateEnemyWave { get { return _ShouldCreateEnemyWaveProperty.Value; } set { _ShouldCreateEnemyWaveProperty.Value = value; } }
    public readonly P<bool> _ShouldCreateTombStoneProperty = new P<bool>();
    public bool ShouldCreateTombStone { get { return _ShouldCreateTombStoneProperty.Value; } set { _ShouldCreateTombStoneProperty.Value = value; } }
    public readonly P<bool> _ShouldMoveProperty = new P<bool>();
    public bool ShouldMove { get { return _ShouldMoveProperty.Value; } set { _ShouldMoveProperty.Value = value; } }
    /// <summary>
    /// Program gives the boss view a level view and reads Level and TimeToPassLevel through this
    /// reference. It is null until something assigns it.
    /// </summary>
    public PlaySystemLevelManagerViewModel PlaySystemLevelManager { get; set; }
    /// <summary>
    /// NumbersMove is an int in _NumbersMoveProperty. No code here ties it to cmdNumbersMoveChange,
    /// even though that command also carries an int.
    /// </summary>
    public readonly P<int> _NumbersMoveProperty = new P<int>();
    public int NumbersMove { get { return _NumbersMoveProperty.Value; } set { _NumbersMoveProperty.Value = value; } }
    public bool NotPassLevelChange { get; set; }
    public float TimeMove { get; set; }
    /// <summary>
    /// The four time values in _…Property fields and the plain TimeMove are separate numbers.
    /// Nothing here counts them down or compares them with the cooldowns.
    /// </summary>
    public readonly P<float> _TimeStopProperty = new P<float>();
    public float TimeStop { get { return _TimeStopProperty.Value; } set { _TimeStopProperty.Value = value; } }
    public readonly P<float> _TimeTombStoneProperty = new P<float>();
    public float TimeTombStone { get { return _TimeTombStoneProperty.Value; } set { _TimeTombStoneProperty.Value = value; } }
    public readonly P<float> _TimeEnemyWaveProperty = new P<float>();
    public float TimeEnemyWave { get { return _TimeEnemyWaveProperty.Value; } set { _TimeEnemyWaveProperty.Value = value; } }
    public readonly P<float> _TimeBossMoveProperty = new P<float>();
    public float TimeBossMove { get { return _TimeBossMoveProperty.Value; } set { _TimeBossMoveProperty.Value = value; } }
    public bool StopCheck { get; set; }
    public bool CheckCreateEnemyWave { get; set; }
    public bool ChekcBossMove { get; set; }
    public readonly Command CreateEnemyWave = new Command();
    public readonly Command CreateTombStone = new Command();
    public readonly Command PassLevel = new Command();
    public readonly Command NotPassLevel = new Command();
    public readonly Command cmdEndScene = new Command();
    public readonly Command<int> cmdNumbersMoveChange = new Command<int>();
    /// <summary>
    /// The boss skill commands and Stop all carry a float.
    /// </summary>
    public readonly Command<float> StartBossSkill = new Command<float>();
    /// <summary>
    /// Program subscribes to Stop and runs it with 2.5 through the boss view's ExecuteStop.
    /// </summary>
    public readonly Command<float> Stop = new Command<float>();
    public readonly Command<float> StartBossSkillTombStone = new Command<float>();
    public readonly Command<float> StartBossSkillEnemyWave = new Command<float>();
    public readonly Command<float> StartBossSkillMove = new Command<float>();
}

public class BossController : Controller<BossViewModel>
{
}
