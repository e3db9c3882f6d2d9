/*
 * Enemy model with Health, SkillState and StopTime in _…Property fields, a state field and a Stop
 * command. EnemyController.Create sets the state of each enemy it builds to Move.
 */
using Invert.StateMachine;

public class EnemyViewModel : ViewModel
{
    public readonly P<float> _HealthProperty = new P<float>();
    public float Health { get { return _HealthProperty.Value; } set { _HealthProperty.Value = value; } }
    public readonly P<State> _StateEnemyProperty = new P<State>();
    public readonly P<bool> _SkillStateProperty = new P<bool>();
    public bool SkillState { get { return _SkillStateProperty.Value; } set { _SkillStateProperty.Value = value; } }
    public readonly P<float> _StopTimeProperty = new P<float>();
    public float StopTime { get { return _StopTimeProperty.Value; } set { _StopTimeProperty.Value = value; } }
    public readonly Command Stop = new Command();
}

public class EnemyController : Controller<EnemyViewModel>
{
    public override EnemyViewModel Create()
    {
        EnemyViewModel enemy = base.Create();
        // Program prints this state's type name, which needs the state to be non-null. Every model
        // from this controller therefore starts with a Move instance of its own.
        enemy._StateEnemyProperty.Value = new Move();
        return enemy;
    }
}

public class Move : State
{
}

public class Hit : State
{
}
