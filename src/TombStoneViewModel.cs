/// <summary>
/// Holds state as plain lifetime, enemy count and cooldown values, an observable flag, a collection
/// of enemy models and two commands; its controller adds nothing to the base Create.
/// </summary>
public class TombStoneViewModel : DamageadbleViewModel
{
    public float LifeTime { get; set; }
    public int NumbersEnemy { get; set; }
    public readonly P<bool> _ShouldCreateEnemyProperty = new P<bool>();
    /// <summary>
    /// Reads and writes go through the P&lt;bool&gt;, so every set is passed on to its subscribers.
    /// </summary>
    public bool ShouldCreateEnemy { get { return _ShouldCreateEnemyProperty.Value; } set { _ShouldCreateEnemyProperty.Value = value; } }
    public float Cooldown { get; set; }
    public readonly ModelCollection<EnemyViewModel> _EnemyProperty = new ModelCollection<EnemyViewModel>();
    public readonly Command CreateEnemy = new Command();
    public readonly Command cmdLifeEnd = new Command();
}

public class TombStoneController : Controller<TombStoneViewModel>
{
}
