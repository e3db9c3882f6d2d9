/// <summary>
/// Spawn wave model in which the name, interval bounds, start delay and _id are plain values, and
/// ShouldCreateEnemy sits in _ShouldCreateEnemyProperty. SpawnWaveController adds nothing.
/// </summary>
public class SpawnWaveViewModel : ViewModel
{
    public string ZombieName { get; set; }
    public float IntervalMin { get; set; }
    public float IntervalMax { get; set; }
    public float StartDelay { get; set; }
    public readonly P<bool> _ShouldCreateEnemyProperty = new P<bool>();
    public bool ShouldCreateEnemy { get { return _ShouldCreateEnemyProperty.Value; } set { _ShouldCreateEnemyProperty.Value = value; } }
    public int _id { get; set; }
    /// <summary>
    /// Program adds an enemy model here and then expects exactly one enemy view under the wave's
    /// transform. After removing the model it counts the enemy views again.
    /// </summary>
    public readonly ModelCollection<EnemyViewModel> _EnemyProperty = new ModelCollection<EnemyViewModel>();
    public readonly Command CreateEnemy = new Command();
    public readonly Command PauseCreateEnemy = new Command();
    public readonly Command ResumeCreateEnemy = new Command();
}

public class SpawnWaveController : Controller<SpawnWaveViewModel>
{
}
