/// <summary>
/// Enemy skill model with plain AOE, Value and Duration numbers, a SkillState flag kept in
/// _SkillStateProperty, and two argument-less commands. Its controller adds nothing.
/// </summary>
public class EnemySkillViewModel : ViewModel
{
    public float AOE { get; set; }
    public float Value { get; set; }
    public readonly P<bool> _SkillStateProperty = new P<bool>();
    public bool SkillState { get { return _SkillStateProperty.Value; } set { _SkillStateProperty.Value = value; } }
    public float Duration { get; set; }
    public readonly Command ActiveSkill = new Command();
    public readonly Command Command = new Command();
}

public class EnemySkillController : Controller<EnemySkillViewModel>
{
}
