/*
 * Abstract base for a view over UpgradeViewModel. InitializeViewModel copies two hidden inspector
 * values, an UpgradeIntention and an int EnableGameObject, into the model. A set of virtual
 * Execute methods fire the model's upgrade commands through ExecuteCommand, reading the model
 * through the Upgrade property. Only ExecutecmdUpgrade passes an argument; the rest run their
 * commands with none.
 */
using System;
using UnityEngine;
using UniRx;
using Invert.MVP;
using Invert.Core;
using Invert.Core.GraphDesigner;

[DiagramInfoAttribute("ZombieRising")]
public abstract class UpgradeViewBase : ViewBase
{
    protected UpgradeViewBase()
    {
    }

    public override Type ViewModelType
    {
        get
        {
            return typeof(UpgradeViewModel);
        }
    }

    /// <summary>
    /// A field left unset holds default(UpgradeIntention), and that value is written into the
    /// model.
    /// </summary>
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public UpgradeIntention _UpgradeIntention;
    /// <summary>
    /// A plain int, written unchanged into the model's EnableGameObject; it is 0 unless set on the
    /// component.
    /// </summary>
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public int _EnableGameObject;
    /// <summary>
    /// Casts ViewModelObject on each read and returns null when no model is attached, which makes
    /// every Execute method below throw NullReferenceException.
    /// </summary>
    public UpgradeViewModel Upgrade
    {
        get
        {
            return (UpgradeViewModel)this.ViewModelObject;
        }
        set
        {
            this.ViewModelObject = value;
        }
    }

    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<UpgradeController>());
    }

    protected override void InitializeViewModel(ViewModel viewModel)
    {
		// A model of another type throws InvalidCastException here, before either value is copied.
		UpgradeViewModel typedModel = (UpgradeViewModel)viewModel;
		typedModel.UpgradeIntention = this._UpgradeIntention;
		typedModel.EnableGameObject = this._EnableGameObject;
    }
    
    /// <summary>
    /// The int goes through the generic ExecuteCommand&lt;int&gt; overload, so the command receives
    /// it; for example, ExecutecmdUpgrade(3) runs cmdUpgrade with 3.
    /// </summary>
    public virtual void ExecutecmdUpgrade(int arg)
    {
           this.ExecuteCommand<int>(this.Upgrade.cmdUpgrade, arg);
    }
    
     /// <summary>
     /// Parameterless commands use the non-generic ExecuteCommand; each method is virtual, so a
     /// subclass can wrap or replace a single command.
     /// </summary>
     public virtual void ExecutecmdPlayMoneyDropAmount()
    {
           this.ExecuteCommand(this.Upgrade.cmdPlayMoneyDropAmount);
    }
    
     public virtual void ExecutecmdPlayStateReward()
    {
           this.ExecuteCommand(this.Upgrade.cmdPlayStateReward);
    }
    
     public virtual void ExecutecmdPlayIncreaseCritChange()
    {
           this.ExecuteCommand(this.Upgrade.cmdPlayIncreaseCritChange);
    }
    
     public virtual void ExecutecmdPlayIncreaseBaseHP()
    {
           this.ExecuteCommand(this.Upgrade.cmdPlayIncreaseBaseHP);
    }
    
     public virtual void ExecutecmdBombAOE()
    {
           this.ExecuteCommand(this.Upgrade.cmdBombAOE);
    }
    
     public virtual void ExecutecmdBombDamage()
    {
           this.ExecuteCommand(this.Upgrade.cmdBombDamage);
    }
    
     public virtual void ExecutecmdBombCooldown()
    {
           this.ExecuteCommand(this.Upgrade.cmdBombCooldown);
    }
    
     public virtual void ExecutecmdBombMiniStun()
    {
           this.ExecuteCommand(this.Upgrade.cmdBombMiniStun);
    }
    
     public virtual void ExecutecmdRocketAOE()
    {
           this.ExecuteCommand(this.Upgrade.cmdRocketAOE);
    }
    
     public virtual void ExecutecmdRocketDamage()
    {
           this.ExecuteCommand(this.Upgrade.cmdRocketDamage);
    }
    
     public virtual void ExecutecmdRocketCooldown()
    {
           this.ExecuteCommand(this.Upgrade.cmdRocketCooldown);
    }
    
     public virtual void ExecutecmdRocketDuble()
    {
           this.ExecuteCommand(this.Upgrade.cmdRocketDuble);
    }
    
     public virtual void ExecutecmdStopTimeFirtDuration()
    {
           this.ExecuteCommand(this.Upgrade.cmdStopTimeFirtDuration);
    }
    
     public virtual void ExecutecmdStopTimeFirtCooldown()
    {
           this.ExecuteCommand(this.Upgrade.cmdStopTimeFirtCooldown);
    }
    
     public virtual void ExecutecmdStopTimeSecondDuration()
    {
           this.ExecuteCommand(this.Upgrade.cmdStopTimeSecondDuration);
    }
    
     public virtual void ExecutecmdStopTimeSecondCooldown()
    {
           this.ExecuteCommand(this.Upgrade.cmdStopTimeSecondCooldown);
    }
    
     /// <summary>
     /// cmdCheckUpdate is fired like the others, with no argument, and nothing is returned to the
     /// caller.
     /// </summary>
     public virtual void ExecutecmdCheckUpdate()
    {
           this.ExecuteCommand(this.Upgrade.cmdCheckUpdate);
    }
    
     public virtual void ExecutecmdSprint()
    {
           this.ExecuteCommand(this.Upgrade.cmdSprint);
    }
    
     public virtual void ExecutecmdVanguard()
    {
           this.ExecuteCommand(this.Upgrade.cmdVanguard);
    }
    
     public virtual void ExecutecmdCaptain()
    {
           this.ExecuteCommand(this.Upgrade.cmdCaptain);
    }
    
     public virtual void ExecutecmdComeToUs()
    {
           this.ExecuteCommand(this.Upgrade.cmdComeToUs);
    }
}
