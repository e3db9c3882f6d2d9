/*
 * Holds a character's control and rotation intentions and the two states derived from them.
 * CharacterController.Create sends each intention through DistinctUntilChanged and a Select into
 * its state field.
 */
using Invert.StateMachine;

public class CharacterViewModel : ViewModel
{
    public readonly P<ControlItention> _ControlIntentionProperty = new P<ControlItention>();
    public readonly P<RotationIntention> _RotationIntentionProperty = new P<RotationIntention>();
    public readonly P<State> _CharacterStateMachineProperty = new P<State>();
    public readonly P<State> _CharacterStateRotationProperty = new P<State>();
}

/// <summary>
/// The two state machines follow the intentions that the view writes each frame.
/// </summary>
public class CharacterController : Controller<CharacterViewModel>
{
    public override CharacterViewModel Create()
    {
        CharacterViewModel character = base.Create();
        // Control becomes ControlGun, and every other value becomes Stop. DistinctUntilChanged
        // passes a value on only when it differs from the one before, so Control written twice in
        // a row yields one ControlGun.
        character._ControlIntentionProperty.DistinctUntilChanged()
            .Select<ControlItention, State>(intention => intention == ControlItention.Control ? new ControlGun() : new Stop())
            .Subscribe(character._CharacterStateMachineProperty);
        // Rotation becomes Rotation, and every other value becomes Recaculator.
        character._RotationIntentionProperty.DistinctUntilChanged()
            .Select<RotationIntention, State>(intention => intention == RotationIntention.Rotation ? new Rotation() : new Recaculator())
            .Subscribe(character._CharacterStateRotationProperty);
        return character;
    }
}

/// <summary>
/// Control is member zero, so a default ControlItention is Control.
/// </summary>
public enum ControlItention
{
    Control,
    Stop
}

public enum RotationIntention
{
    Rotation,
    Recaculator
}

public class ControlGun : State
{
}

public class Stop : State
{
}

public class Rotation : State
{
}

public class Recaculator : State
{
}
