/*
 * Models a team screen with a colour intention, a training intention, two state fields derived
 * from them, general and per-colour stat values, and commands. The colour and training commands
 * only assign an intention. The DistinctUntilChanged and Select chains built in
 * TeamInfoController.Create turn that intention into a state object. The wiring lives in Create
 * rather than in the model, so a model built any other way has commands that change nothing and
 * states that never follow.
 */
using System;
using Invert.StateMachine;

public class TeamInfoViewModel : ViewModel
{
    /// <summary>
    /// CharacterIntention and TrainIntention are the only inputs to the two state fields.
    /// </summary>
    public readonly P<CharacterIntention> _CharacterIntentionProperty = new P<CharacterIntention>();
    public CharacterIntention CharacterIntention { get { return _CharacterIntentionProperty.Value; } set { _CharacterIntentionProperty.Value = value; } }
    public readonly P<TrainIntention> _TrainIntentionProperty = new P<TrainIntention>();
    public TrainIntention TrainIntention { get { return _TrainIntentionProperty.Value; } set { _TrainIntentionProperty.Value = value; } }
    /// <summary>
    /// Damage through Firerate, and the Red, Purple and Green groups of the same five stats, are
    /// independent values. Nothing in this class or its controller links, say, PurpleDamage to the
    /// Purple intention, so Program's PurpleDamage of 12 still reads 12 after cmdPurple.
    /// </summary>
    public readonly P<float> _DamageProperty = new P<float>();
    public float Damage { get { return _DamageProperty.Value; } set { _DamageProperty.Value = value; } }
    public readonly P<float> _SpecialProperty = new P<float>();
    public float Special { get { return _SpecialProperty.Value; } set { _SpecialProperty.Value = value; } }
    public readonly P<float> _ReloadProperty = new P<float>();
    public float Reload { get { return _ReloadProperty.Value; } set { _ReloadProperty.Value = value; } }
    public readonly P<float> _ClipProperty = new P<float>();
    public float Clip { get { return _ClipProperty.Value; } set { _ClipProperty.Value = value; } }
    public readonly P<float> _FirerateProperty = new P<float>();
    public float Firerate { get { return _FirerateProperty.Value; } set { _FirerateProperty.Value = value; } }
    public readonly P<float> _RedDamageProperty = new P<float>();
    public float RedDamage { get { return _RedDamageProperty.Value; } set { _RedDamageProperty.Value = value; } }
    public readonly P<float> _RedSpecialProperty = new P<float>();
    public float RedSpecial { get { return _RedSpecialProperty.Value; } set { _RedSpecialProperty.Value = value; } }
    public readonly P<float> _RedReloadProperty = new P<float>();
    public float RedReload { get { return _RedReloadProperty.Value; } set { _RedReloadProperty.Value = value; } }
    public readonly P<float> _RedClipProperty = new P<float>();
    public float RedClip { get { return _RedClipProperty.Value; } set { _RedClipProperty.Value = value; } }
    public readonly P<float> _RedFirerateProperty = new P<float>();
    public float RedFirerate { get { return _RedFirerateProperty.Value; } set { _RedFirerateProperty.Value = value; } }
    public readonly P<float> _PurpleDamageProperty = new P<float>();
    public float PurpleDamage { get { return _PurpleDamageProperty.Value; } set { _PurpleDamageProperty.Value = value; } }
    public readonly P<float> _PurpleSpecialProperty = new P<float>();
    public float PurpleSpecial { get { return _PurpleSpecialProperty.Value; } set { _PurpleSpecialProperty.Value = value; } }
    public readonly P<float> _PurpleReloadProperty = new P<float>();
    public float PurpleReload { get { return _PurpleReloadProperty.Value; } set { _PurpleReloadProperty.Value = value; } }
    public readonly P<float> _PurpleClipProperty = new P<float>();
    public float PurpleClip { get { return _PurpleClipProperty.Value; } set { _PurpleClipProperty.Value = value; } }
    public readonly P<float> _PurpleFirerateProperty = new P<float>();
    public float PurpleFirerate { get { return _PurpleFirerateProperty.Value; } set { _PurpleFirerateProperty.Value = value; } }
    public readonly P<float> _GreenDamageProperty = new P<float>();
    public float GreenDamage { get { return _GreenDamageProperty.Value; } set { _GreenDamageProperty.Value = value; } }
    public readonly P<float> _GreenSpecialProperty = new P<float>();
    public float GreenSpecial { get { return _GreenSpecialProperty.Value; } set { _GreenSpecialProperty.Value = value; } }
    public readonly P<float> _GreenReloadProperty = new P<float>();
    public float GreenReload { get { return _GreenReloadProperty.Value; } set { _GreenReloadProperty.Value = value; } }
    public readonly P<float> _GreenClipProperty = new P<float>();
    public float GreenClip { get { return _GreenClipProperty.Value; } set { _GreenClipProperty.Value = value; } }
    public readonly P<float> _GreenFirerateProperty = new P<float>();
    public float GreenFirerate { get { return _GreenFirerateProperty.Value; } set { _GreenFirerateProperty.Value = value; } }
    /// <summary>
    /// Each of these fields is written by a pipeline in Create, and both hold State subclasses.
    /// Those subclasses carry no members, so only their runtime type tells them apart.
    /// </summary>
    public readonly P<State> _TeamInfoStateProperty = new P<State>();
    public readonly P<State> _TeamInfoTrainStateProperty = new P<State>();
    public readonly Command<int> cmdTrain = new Command<int>();
    public readonly Command cmdRed = new Command();
    public readonly Command cmdPurple = new Command();
    public readonly Command cmdGreen = new Command();
    public readonly Command cmdDamage = new Command();
    public readonly Command cmdSpecial = new Command();
    public readonly Command cmdReload = new Command();
    public readonly Command cmdClip = new Command();
    public readonly Command cmdFirerate = new Command();
    public readonly Command cmdCheckUpdate = new Command();
}

/// <summary>
/// The colour and training buttons set the intentions, and the two state machines follow them.
/// </summary>
public class TeamInfoController : Controller<TeamInfoViewModel>
{
    public override TeamInfoViewModel Create()
    {
        // base.Create builds the model, and everything after it wires this one instance. Each
        // model from this controller therefore gets its own subscriptions.
        TeamInfoViewModel teamInfo = base.Create();
        // The switch names Red and Purple and sends every other value, Green included, to
        // GreenCharacter. Program's starting Green prints GreenCharacter, and cmdPurple then
        // yields PurpleCharacter. DistinctUntilChanged passes only a change, so running cmdRed
        // twice keeps the first RedCharacter instead of creating a second one.
        teamInfo._CharacterIntentionProperty.DistinctUntilChanged().Select<CharacterIntention, State>(intention =>
        {
            switch (intention)
            {
                case CharacterIntention.Red: return new RedCharacter();
                case CharacterIntention.Purple: return new PurpleCharacter();
                default: return new GreenCharacter();
            }
        }).Subscribe(teamInfo._TeamInfoStateProperty);
        // Damage, Special, Reload and Clip each have a case, and Firerate and any other value fall
        // to TrainFirerate. cmdClip, which Program sends, sets Clip and so yields TrainClip.
        teamInfo._TrainIntentionProperty.DistinctUntilChanged().Select<TrainIntention, State>(intention =>
        {
            switch (intention)
            {
                case TrainIntention.Damage: return new TrainDamage();
                case TrainIntention.Special: return new TrainSpecial();
                case TrainIntention.Reload: return new TrainReload();
                case TrainIntention.Clip: return new TrainClip();
                default: return new TrainFirerate();
            }
        }).Subscribe(teamInfo._TeamInfoTrainStateProperty);
        // Each colour command ignores its argument and only assigns the intention, and the state
        // change follows from the pipeline above.
        teamInfo.cmdRed.Subscribe(_ => teamInfo.CharacterIntention = CharacterIntention.Red);
        teamInfo.cmdPurple.Subscribe(_ => teamInfo.CharacterIntention = CharacterIntention.Purple);
        teamInfo.cmdGreen.Subscribe(_ => teamInfo.CharacterIntention = CharacterIntention.Green);
        // The five training commands work the same way on TrainIntention. This cmdReload belongs
        // to the team model and is separate from AutoCharacterViewModel's cmdReload.
        teamInfo.cmdDamage.Subscribe(_ => teamInfo.TrainIntention = TrainIntention.Damage);
        teamInfo.cmdSpecial.Subscribe(_ => teamInfo.TrainIntention = TrainIntention.Special);
        teamInfo.cmdReload.Subscribe(_ => teamInfo.TrainIntention = TrainIntention.Reload);
        teamInfo.cmdClip.Subscribe(_ => teamInfo.TrainIntention = TrainIntention.Clip);
        teamInfo.cmdFirerate.Subscribe(_ => teamInfo.TrainIntention = TrainIntention.Firerate);
        return teamInfo;
    }
}

/// <summary>
/// Red is member zero, so a default CharacterIntention is Red, which the switch maps to
/// RedCharacter.
/// </summary>
public enum CharacterIntention
{
    Red,
    Purple,
    Green
}

/// <summary>
/// Damage is member zero, so a default TrainIntention is Damage, which maps to TrainDamage.
/// </summary>
public enum TrainIntention
{
    Damage,
    Special,
    Reload,
    Clip,
    Firerate
}

/// <summary>
/// The colour states are empty marker classes, which is why Program reports them by GetType().Name.
/// </summary>
public class RedCharacter : State
{
}

public class PurpleCharacter : State
{
}

public class GreenCharacter : State
{
}

/// <summary>
/// The five training states are likewise empty, one for each TrainIntention member.
/// </summary>
public class TrainDamage : State
{
}

public class TrainSpecial : State
{
}

public class TrainReload : State
{
}

public class TrainClip : State
{
}

public class TrainFirerate : State
{
}
