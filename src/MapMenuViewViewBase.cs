using UnityEngine;
using Invert.StateMachine;

public class MapMenuViewViewBase : MapMenuViewBase 
{
    /// <summary>
    /// Command flags carry no UFRequireInstanceMethod; Bind attaches the matching Executed method
    /// with BindCommandExecuted.
    /// </summary>
    [UFToggleGroup("cmdChangeMoney")]
    [HideInInspector]
    public bool _BindcmdChangeMoney = true;
    
    [UFToggleGroup("cmdChangeDiamonds")]
    [HideInInspector]
    public bool _BindcmdChangeDiamonds = true;
    
    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<MapMenuController>());
    }

public virtual void cmdChangeMoneyExecuted()
     {
        
     }

public virtual void cmdChangeDiamondsExecuted()
     {
        
     }

    public override void Bind()
    {
                base.Bind();
                if (_BindcmdChangeMoney)
                {
                    this.BindCommandExecuted(MapMenu.cmdChangeMoney, cmdChangeMoneyExecuted);
                }
                if (_BindcmdChangeDiamonds)
                {
                    this.BindCommandExecuted(MapMenu.cmdChangeDiamonds, cmdChangeDiamondsExecuted);
                }
    }
}
