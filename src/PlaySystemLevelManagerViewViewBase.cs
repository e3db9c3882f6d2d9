using UnityEngine;
using Invert.StateMachine;

public class PlaySystemLevelManagerViewViewBase : PlaySystemLevelManagerViewBase 
{
    [UFToggleGroup("TimePassLevelState")]
    [UFRequireInstanceMethod("TimePassLevelStateChanged")]
    [HideInInspector]
    public bool _BindTimePassLevelState = true;
    
    /// <summary>
    /// NotPassLevel and PassLevel are commands, so their flags list no required method and Bind
    /// uses BindCommandExecuted for them rather than BindProperty.
    /// </summary>
    [UFToggleGroup("NotPassLevel")]
    [HideInInspector]
    public bool _BindNotPassLevel = true;
    
    [UFToggleGroup("PassLevel")]
    [HideInInspector]
    public bool _BindPassLevel = true;
    
    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<PlaySystemLevelManagerController>());
    }

public virtual void TimePassLevelStateChanged(bool value)
     {
        
     }

public virtual void NotPassLevelExecuted()
     {
        
     }

public virtual void PassLevelExecuted()
     {
        
     }

    public override void Bind()
    {
                base.Bind();
                if (_BindTimePassLevelState)
                {
                    ViewBindings.BindProperty(this, PlaySystemLevelManager._TimePassLevelStateProperty, TimePassLevelStateChanged, true);
                }
                if (_BindNotPassLevel)
                {
                    this.BindCommandExecuted(PlaySystemLevelManager.NotPassLevel, NotPassLevelExecuted);
                }
                if (_BindPassLevel)
                {
                    this.BindCommandExecuted(PlaySystemLevelManager.PassLevel, PassLevelExecuted);
                }
    }
}
