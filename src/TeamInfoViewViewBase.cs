using UnityEngine;
using Invert.StateMachine;

public class TeamInfoViewViewBase : TeamInfoViewBase 
{
    /// <summary>
    /// Guards the TeamInfoState binding; when it is false, TeamInfoStateChanged and the three
    /// OnCharacter hooks it dispatches to are not reached through this binding.
    /// </summary>
    [UFToggleGroup("TeamInfoState")]
    [UFRequireInstanceMethod("TeamInfoStateChanged")]
    [HideInInspector]
    public bool _BindTeamInfoState = true;
    
    /// <summary>
    /// Guards the TeamInfoTrainState binding that drives the five OnTrain hooks through
    /// TeamInfoTrainStateChanged.
    /// </summary>
    [UFToggleGroup("TeamInfoTrainState")]
    [UFRequireInstanceMethod("TeamInfoTrainStateChanged")]
    [HideInInspector]
    public bool _BindTeamInfoTrainState = true;
    
    /// <summary>
    /// This flag and the four after it guard general float stat properties whose handlers receive
    /// the bound value; they are separate from the per-colour values further down.
    /// </summary>
    [UFToggleGroup("Damage")]
    [UFRequireInstanceMethod("DamageChanged")]
    [HideInInspector]
    public bool _BindDamage = true;
    
    [UFToggleGroup("Special")]
    [UFRequireInstanceMethod("SpecialChanged")]
    [HideInInspector]
    public bool _BindSpecial = true;
    
    [UFToggleGroup("Reload")]
    [UFRequireInstanceMethod("ReloadChanged")]
    [HideInInspector]
    public bool _BindReload = true;
    
    [UFToggleGroup("Clip")]
    [UFRequireInstanceMethod("ClipChanged")]
    [HideInInspector]
    public bool _BindClip = true;
    
    [UFToggleGroup("Firerate")]
    [UFRequireInstanceMethod("FirerateChanged")]
    [HideInInspector]
    public bool _BindFirerate = true;
    
    /// <summary>
    /// This command flag and the ones up to cmdFirerate, plus cmdCheckUpdate, carry no
    /// UFRequireInstanceMethod; Bind attaches their Executed methods with BindCommandExecuted.
    /// </summary>
    [UFToggleGroup("cmdRed")]
    [HideInInspector]
    public bool _BindcmdRed = true;
    
    [UFToggleGroup("cmdPurple")]
    [HideInInspector]
    public bool _BindcmdPurple = true;
    
    [UFToggleGroup("cmdGreen")]
    [HideInInspector]
    public bool _BindcmdGreen = true;
    
    [UFToggleGroup("cmdDamage")]
    [HideInInspector]
    public bool _BindcmdDamage = true;
    
    [UFToggleGroup("cmdSpecial")]
    [HideInInspector]
    public bool _BindcmdSpecial = true;
    
    [UFToggleGroup("cmdClip")]
    [HideInInspector]
    public bool _BindcmdClip = true;
    
    [UFToggleGroup("cmdReload")]
    [HideInInspector]
    public bool _BindcmdReload = true;
    
    [UFToggleGroup("cmdFirerate")]
    [HideInInspector]
    public bool _BindcmdFirerate = true;
    
    /// <summary>
    /// Fifteen flags follow, one for each pairing of colour (Red, Purple, Green) and stat (Damage,
    /// Special, Reload, Clip, Firerate); each guards a float property bound to the matching Changed
    /// hook.
    /// </summary>
    [UFToggleGroup("RedDamage")]
    [UFRequireInstanceMethod("RedDamageChanged")]
    [HideInInspector]
    public bool _BindRedDamage = true;
    
    [UFToggleGroup("RedSpecial")]
    [UFRequireInstanceMethod("RedSpecialChanged")]
    [HideInInspector]
    public bool _BindRedSpecial = true;
    
    [UFToggleGroup("RedReload")]
    [UFRequireInstanceMethod("RedReloadChanged")]
    [HideInInspector]
    public bool _BindRedReload = true;
    
    [UFToggleGroup("RedClip")]
    [UFRequireInstanceMethod("RedClipChanged")]
    [HideInInspector]
    public bool _BindRedClip = true;
    
    [UFToggleGroup("RedFirerate")]
    [UFRequireInstanceMethod("RedFirerateChanged")]
    [HideInInspector]
    public bool _BindRedFirerate = true;
    
    [UFToggleGroup("PurpleDamage")]
    [UFRequireInstanceMethod("PurpleDamageChanged")]
    [HideInInspector]
    public bool _BindPurpleDamage = true;
    
    [UFToggleGroup("PurpleSpecial")]
    [UFRequireInstanceMethod("PurpleSpecialChanged")]
    [HideInInspector]
    public bool _BindPurpleSpecial = true;
    
    [UFToggleGroup("PurpleReload")]
    [UFRequireInstanceMethod("PurpleReloadChanged")]
    [HideInInspector]
    public bool _BindPurpleReload = true;
    
    [UFToggleGroup("PurpleClip")]
    [UFRequireInstanceMethod("PurpleClipChanged")]
    [HideInInspector]
    public bool _BindPurpleClip = true;
    
    [UFToggleGroup("PurpleFirerate")]
    [UFRequireInstanceMethod("PurpleFirerateChanged")]
    [HideInInspector]
    public bool _BindPurpleFirerate = true;
    
    [UFToggleGroup("GreenDamage")]
    [UFRequireInstanceMethod("GreenDamageChanged")]
    [HideInInspector]
    public bool _BindGreenDamage = true;
    
    [UFToggleGroup("GreenSpecial")]
    [UFRequireInstanceMethod("GreenSpecialChanged")]
    [HideInInspector]
    public bool _BindGreenSpecial = true;
    
    [UFToggleGroup("GreenReload")]
    [UFRequireInstanceMethod("GreenReloadChanged")]
    [HideInInspector]
    public bool _BindGreenReload = true;
    
    [UFToggleGroup("GreenClip")]
    [UFRequireInstanceMethod("GreenClipChanged")]
    [HideInInspector]
    public bool _BindGreenClip = true;
    
    [UFToggleGroup("GreenFirerate")]
    [UFRequireInstanceMethod("GreenFirerateChanged")]
    [HideInInspector]
    public bool _BindGreenFirerate = true;
    
    /// <summary>
    /// Declared after the colour stats but still a command flag; Bind attaches its hook last.
    /// </summary>
    [UFToggleGroup("cmdCheckUpdate")]
    [HideInInspector]
    public bool _BindcmdCheckUpdate = true;
    
    /// <summary>
    /// Resolves TeamInfoController from GameManager.Container and returns the model
    /// RequestViewModel produces for it.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<TeamInfoController>());
    }

/// <summary>
/// Dispatches on the runtime type of the new state with three separate is checks rather than
/// else-if, so a state that is an instance of more than one listed type fires every matching hook
/// in Red, Purple, Green order. A null value or a state of any other type matches nothing, and no
/// hook runs. Overriding this method without calling base bypasses the three OnCharacter hooks.
/// </summary>
public virtual void TeamInfoStateChanged(Invert.StateMachine.State value)
     {
        if (value is RedCharacter) {
            OnRedCharacter();
        }
        if (value is PurpleCharacter) {
            OnPurpleCharacter();
        }
        if (value is GreenCharacter) {
            OnGreenCharacter();
        }
     }

/// <summary>
/// Within this class, called only from TeamInfoStateChanged when the state is a RedCharacter; it is
/// empty so a subclass can react to that state alone.
/// </summary>
public virtual void OnRedCharacter()
     {
        
     }

/// <summary>
/// Within this class, reached only when the new team info state is a PurpleCharacter.
/// </summary>
public virtual void OnPurpleCharacter()
     {
        
     }

/// <summary>
/// Within this class, reached only when the new team info state is a GreenCharacter.
/// </summary>
public virtual void OnGreenCharacter()
     {
        
     }

/// <summary>
/// Uses the same dispatch pattern as TeamInfoStateChanged, over five training states checked in the
/// order TrainDamage, TrainSpecial, TrainReload, TrainClip, TrainFirerate. Each match calls its
/// OnTrain hook, and an unmatched or null state calls none. For example, a TrainClip state fails
/// the first three checks, runs OnTrainClip and is then still tested against TrainFirerate.
/// </summary>
public virtual void TeamInfoTrainStateChanged(Invert.StateMachine.State value)
     {
        if (value is TrainDamage) {
            OnTrainDamage();
        }
        if (value is TrainSpecial) {
            OnTrainSpecial();
        }
        if (value is TrainReload) {
            OnTrainReload();
        }
        if (value is TrainClip) {
            OnTrainClip();
        }
        if (value is TrainFirerate) {
            OnTrainFirerate();
        }
     }

/// <summary>
/// The five OnTrain hooks are empty, and within this class they are called only from
/// TeamInfoTrainStateChanged.
/// </summary>
public virtual void OnTrainDamage()
     {
        
     }

public virtual void OnTrainSpecial()
     {
        
     }

public virtual void OnTrainReload()
     {
        
     }

public virtual void OnTrainClip()
     {
        
     }

public virtual void OnTrainFirerate()
     {
        
     }

/// <summary>
/// Receives the general Damage value; this handler and the next four are not tied to a colour,
/// unlike RedDamageChanged and its siblings.
/// </summary>
public virtual void DamageChanged(float value)
     {
        
     }

public virtual void SpecialChanged(float value)
     {
        
     }

public virtual void ReloadChanged(float value)
     {
        
     }

public virtual void ClipChanged(float value)
     {
        
     }

public virtual void FirerateChanged(float value)
     {
        
     }

/// <summary>
/// Attached to the cmdRed command; this class does not itself change TeamInfoState in response, so
/// OnRedCharacter is not called from here.
/// </summary>
public virtual void cmdRedExecuted()
     {
        
     }

public virtual void cmdPurpleExecuted()
     {
        
     }

public virtual void cmdGreenExecuted()
     {
        
     }

/// <summary>
/// The five stat command hooks share names with the stat properties but have their own flags, so
/// disabling one binding leaves the other in place.
/// </summary>
public virtual void cmdDamageExecuted()
     {
        
     }

public virtual void cmdSpecialExecuted()
     {
        
     }

public virtual void cmdClipExecuted()
     {
        
     }

public virtual void cmdReloadExecuted()
     {
        
     }

public virtual void cmdFirerateExecuted()
     {
        
     }

/// <summary>
/// Receives the RedDamage value; the other Red, Purple and Green handlers below follow the same
/// single-float pattern.
/// </summary>
public virtual void RedDamageChanged(float value)
     {
        
     }

public virtual void RedSpecialChanged(float value)
     {
        
     }

public virtual void RedReloadChanged(float value)
     {
        
     }

public virtual void RedClipChanged(float value)
     {
        
     }

public virtual void RedFirerateChanged(float value)
     {
        
     }

public virtual void PurpleDamageChanged(float value)
     {
        
     }

public virtual void PurpleSpecialChanged(float value)
     {
        
     }

public virtual void PurpleReloadChanged(float value)
     {
        
     }

public virtual void PurpleClipChanged(float value)
     {
        
     }

public virtual void PurpleFirerateChanged(float value)
     {
        
     }

public virtual void GreenDamageChanged(float value)
     {
        
     }

public virtual void GreenSpecialChanged(float value)
     {
        
     }

public virtual void GreenReloadChanged(float value)
     {
        
     }

public virtual void GreenClipChanged(float value)
     {
        
     }

public virtual void GreenFirerateChanged(float value)
     {
        
     }

/// <summary>
/// Hook for the cmdCheckUpdate command, the final binding Bind registers.
/// </summary>
public virtual void cmdCheckUpdateExecuted()
     {
        
     }

    /// <summary>
    /// Calls base.Bind() first, then registers bindings in a fixed order: state properties, general
    /// stats, colour and stat commands, per-colour stats, and finally cmdCheckUpdate. Each
    /// registration depends only on its own flag, so disabling one leaves the rest untouched.
    /// </summary>
    public override void Bind()
    {
                base.Bind();
                if (_BindTeamInfoState)
                {
                    ViewBindings.BindProperty(this, TeamInfo._TeamInfoStateProperty, TeamInfoStateChanged, true);
                }
                if (_BindTeamInfoTrainState)
                {
                    ViewBindings.BindProperty(this, TeamInfo._TeamInfoTrainStateProperty, TeamInfoTrainStateChanged, true);
                }
                if (_BindDamage)
                {
                    ViewBindings.BindProperty(this, TeamInfo._DamageProperty, DamageChanged, true);
                }
                if (_BindSpecial)
                {
                    ViewBindings.BindProperty(this, TeamInfo._SpecialProperty, SpecialChanged, true);
                }
                if (_BindReload)
                {
                    ViewBindings.BindProperty(this, TeamInfo._ReloadProperty, ReloadChanged, true);
                }
                if (_BindClip)
                {
                    ViewBindings.BindProperty(this, TeamInfo._ClipProperty, ClipChanged, true);
                }
                if (_BindFirerate)
                {
                    ViewBindings.BindProperty(this, TeamInfo._FirerateProperty, FirerateChanged, true);
                }
                // Commands are attached with BindCommandExecuted rather than BindProperty, and
                // their hooks take no value.
                if (_BindcmdRed)
                {
                    this.BindCommandExecuted(TeamInfo.cmdRed, cmdRedExecuted);
                }
                if (_BindcmdPurple)
                {
                    this.BindCommandExecuted(TeamInfo.cmdPurple, cmdPurpleExecuted);
                }
                if (_BindcmdGreen)
                {
                    this.BindCommandExecuted(TeamInfo.cmdGreen, cmdGreenExecuted);
                }
                if (_BindcmdDamage)
                {
                    this.BindCommandExecuted(TeamInfo.cmdDamage, cmdDamageExecuted);
                }
                if (_BindcmdSpecial)
                {
                    this.BindCommandExecuted(TeamInfo.cmdSpecial, cmdSpecialExecuted);
                }
                if (_BindcmdClip)
                {
                    this.BindCommandExecuted(TeamInfo.cmdClip, cmdClipExecuted);
                }
                if (_BindcmdReload)
                {
                    this.BindCommandExecuted(TeamInfo.cmdReload, cmdReloadExecuted);
                }
                if (_BindcmdFirerate)
                {
                    this.BindCommandExecuted(TeamInfo.cmdFirerate, cmdFirerateExecuted);
                }
                // Per-colour stats are bound Red, then Purple, then Green, each in Damage,
                // Special, Reload, Clip, Firerate order.
                if (_BindRedDamage)
                {
                    ViewBindings.BindProperty(this, TeamInfo._RedDamageProperty, RedDamageChanged, true);
                }
                if (_BindRedSpecial)
                {
                    ViewBindings.BindProperty(this, TeamInfo._RedSpecialProperty, RedSpecialChanged, true);
                }
                if (_BindRedReload)
                {
                    ViewBindings.BindProperty(this, TeamInfo._RedReloadProperty, RedReloadChanged, true);
                }
                if (_BindRedClip)
                {
                    ViewBindings.BindProperty(this, TeamInfo._RedClipProperty, RedClipChanged, true);
                }
                if (_BindRedFirerate)
                {
                    ViewBindings.BindProperty(this, TeamInfo._RedFirerateProperty, RedFirerateChanged, true);
                }
                if (_BindPurpleDamage)
                {
                    ViewBindings.BindProperty(this, TeamInfo._PurpleDamageProperty, PurpleDamageChanged, true);
                }
                if (_BindPurpleSpecial)
                {
                    ViewBindings.BindProperty(this, TeamInfo._PurpleSpecialProperty, PurpleSpecialChanged, true);
                }
                if (_BindPurpleReload)
                {
                    ViewBindings.BindProperty(this, TeamInfo._PurpleReloadProperty, PurpleReloadChanged, true);
                }
                if (_BindPurpleClip)
                {
                    ViewBindings.BindProperty(this, TeamInfo._PurpleClipProperty, PurpleClipChanged, true);
                }
                if (_BindPurpleFirerate)
                {
                    ViewBindings.BindProperty(this, TeamInfo._PurpleFirerateProperty, PurpleFirerateChanged, true);
                }
                if (_BindGreenDamage)
                {
                    ViewBindings.BindProperty(this, TeamInfo._GreenDamageProperty, GreenDamageChanged, true);
                }
                if (_BindGreenSpecial)
                {
                    ViewBindings.BindProperty(this, TeamInfo._GreenSpecialProperty, GreenSpecialChanged, true);
                }
                if (_BindGreenReload)
                {
                    ViewBindings.BindProperty(this, TeamInfo._GreenReloadProperty, GreenReloadChanged, true);
                }
                if (_BindGreenClip)
                {
                    ViewBindings.BindProperty(this, TeamInfo._GreenClipProperty, GreenClipChanged, true);
                }
                if (_BindGreenFirerate)
                {
                    ViewBindings.BindProperty(this, TeamInfo._GreenFirerateProperty, GreenFirerateChanged, true);
                }
                if (_BindcmdCheckUpdate)
                {
                    this.BindCommandExecuted(TeamInfo.cmdCheckUpdate, cmdCheckUpdateExecuted);
                }
    }
}
