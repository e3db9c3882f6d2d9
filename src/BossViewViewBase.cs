/*
 * Connects a boss view to its view model: CreateModel obtains the model through a BossController
 * resolved from GameManager.Container, and Bind attaches one empty virtual hook for each of nine
 * boss properties and one for the Stop command. Each attachment is guarded by a public _Bind flag
 * that defaults to true and is hidden from Unity's default inspector. A flag is read when Bind
 * runs, so clearing it before then skips that binding. Behaviour lives in subclasses that override
 * the hooks; nothing in this class reacts to a value itself.
 */
using UnityEngine;
using Invert.StateMachine;

public class BossViewViewBase : BossViewBase 
{
    /// <summary>
    /// Each property flag is read only inside Bind, and its UFRequireInstanceMethod string names
    /// the handler method that Bind attaches when the flag is true.
    /// </summary>
    [UFToggleGroup("Health")]
    [UFRequireInstanceMethod("HealthChanged")]
    [HideInInspector]
    public bool _BindHealth = true;
    
    [UFToggleGroup("ShouldCreateEnemyWave")]
    [UFRequireInstanceMethod("ShouldCreateEnemyWaveChanged")]
    [HideInInspector]
    public bool _BindShouldCreateEnemyWave = true;
    
    [UFToggleGroup("ShouldCreateTombStone")]
    [UFRequireInstanceMethod("ShouldCreateTombStoneChanged")]
    [HideInInspector]
    public bool _BindShouldCreateTombStone = true;
    
    [UFToggleGroup("ShouldMove")]
    [UFRequireInstanceMethod("ShouldMoveChanged")]
    [HideInInspector]
    public bool _BindShouldMove = true;
    
    [UFToggleGroup("NumbersMove")]
    [UFRequireInstanceMethod("NumbersMoveChanged")]
    [HideInInspector]
    public bool _BindNumbersMove = true;
    
    [UFToggleGroup("TimeStop")]
    [UFRequireInstanceMethod("TimeStopChanged")]
    [HideInInspector]
    public bool _BindTimeStop = true;
    
    /// <summary>
    /// Stop is a command, not a property, so its flag has no UFRequireInstanceMethod and Bind
    /// attaches StopExecuted with BindCommandExecuted instead of BindProperty.
    /// </summary>
    [UFToggleGroup("Stop")]
    [HideInInspector]
    public bool _BindStop = true;
    
    [UFToggleGroup("TimeTombStone")]
    [UFRequireInstanceMethod("TimeTombStoneChanged")]
    [HideInInspector]
    public bool _BindTimeTombStone = true;
    
    [UFToggleGroup("TimeEnemyWave")]
    [UFRequireInstanceMethod("TimeEnemyWaveChanged")]
    [HideInInspector]
    public bool _BindTimeEnemyWave = true;
    
    [UFToggleGroup("TimeBossMove")]
    [UFRequireInstanceMethod("TimeBossMoveChanged")]
    [HideInInspector]
    public bool _BindTimeBossMove = true;
    
    /// <summary>
    /// Resolves BossController from the shared GameManager.Container and returns whatever
    /// RequestViewModel produces for it.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<BossController>());
    }

/// <summary>
/// Receives the bound Health value from the binding made in Bind. The body is empty, so a subclass
/// overrides only the hooks it needs, and a hook whose flag was false at Bind time is never
/// attached.
/// </summary>
public virtual void HealthChanged(float value)
     {
        
     }

public virtual void ShouldCreateEnemyWaveChanged(bool value)
     {
        
     }

public virtual void ShouldCreateTombStoneChanged(bool value)
     {
        
     }

public virtual void ShouldMoveChanged(bool value)
     {
        
     }

public virtual void NumbersMoveChanged(int value)
     {
        
     }

public virtual void TimeStopChanged(float value)
     {
        
     }

/// <summary>
/// Attached to the view model's Stop command by BindCommandExecuted in Bind; it takes no value.
/// </summary>
public virtual void StopExecuted()
     {
        
     }

public virtual void TimeTombStoneChanged(float value)
     {
        
     }

public virtual void TimeEnemyWaveChanged(float value)
     {
        
     }

public virtual void TimeBossMoveChanged(float value)
     {
        
     }

    /// <summary>
    /// base.Bind() runs first, then each enabled binding is registered in declaration order;
    /// clearing a flag after this point does not undo a binding already made.
    /// </summary>
    public override void Bind()
    {
                base.Bind();
                if (_BindHealth)
                {
                    ViewBindings.BindProperty(this, Boss._HealthProperty, HealthChanged, true);
                }
                if (_BindShouldCreateEnemyWave)
                {
                    ViewBindings.BindProperty(this, Boss._ShouldCreateEnemyWaveProperty, ShouldCreateEnemyWaveChanged, true);
                }
                if (_BindShouldCreateTombStone)
                {
                    ViewBindings.BindProperty(this, Boss._ShouldCreateTombStoneProperty, ShouldCreateTombStoneChanged, true);
                }
                if (_BindShouldMove)
                {
                    ViewBindings.BindProperty(this, Boss._ShouldMoveProperty, ShouldMoveChanged, true);
                }
                if (_BindNumbersMove)
                {
                    ViewBindings.BindProperty(this, Boss._NumbersMoveProperty, NumbersMoveChanged, true);
                }
                if (_BindTimeStop)
                {
                    ViewBindings.BindProperty(this, Boss._TimeStopProperty, TimeStopChanged, true);
                }
                if (_BindStop)
                {
                    this.BindCommandExecuted(Boss.Stop, StopExecuted);
                }
                if (_BindTimeTombStone)
                {
                    ViewBindings.BindProperty(this, Boss._TimeTombStoneProperty, TimeTombStoneChanged, true);
                }
                if (_BindTimeEnemyWave)
                {
                    ViewBindings.BindProperty(this, Boss._TimeEnemyWaveProperty, TimeEnemyWaveChanged, true);
                }
                if (_BindTimeBossMove)
                {
                    ViewBindings.BindProperty(this, Boss._TimeBossMoveProperty, TimeBossMoveChanged, true);
                }
    }
}
