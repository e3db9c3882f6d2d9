/*
 * Abstract base for a view over PrizesViewModel. Money and Diamonds amounts for each prize are
 * kept as hidden int fields on the component, and InitializeViewModel copies all 26 of them into
 * the matching properties of the model it is given. The virtual Execute methods let UI code fire
 * the model's per-prize commands through ExecuteCommand. Each of them reads the model through the
 * Prizes property, which casts ViewModelObject.
 */
using System;
using UnityEngine;
using UniRx;
using Invert.MVP;
using Invert.Core;
using Invert.Core.GraphDesigner;

[DiagramInfoAttribute("ZombieRising")]
public abstract class PrizesViewBase : ViewBase
{
    protected PrizesViewBase()
    {
    }

    /// <summary>
    /// Reports PrizesViewModel as the model type; the Prizes property and InitializeViewModel cast
    /// to this same type.
    /// </summary>
    public override Type ViewModelType
    {
        get
        {
            return typeof(PrizesViewModel);
        }
    }

    /// <summary>
    /// The fields come in Money/Diamonds pairs, one pair per prize and 13 pairs in all. Ints
    /// default to 0, so a field left unset writes 0 into the model.
    /// </summary>
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public int _MoneyZomHunter;
    [UFGroup("View Model Properties")]
    [HideInInspector()]
    public int _DiamondsZomHunter;
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public int _MoneyTrueAssassin;
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public int _DiamondsTrueAssassin;
    [UFGroup("View Model Properties")]
    [HideInInspector()]
    public int _MoneyWolfHater;
    [UFGroup("View Model Properties")]
    [HideInInspector()]
    public int _DiamondsWolfHater;
    [UFGroup("View Model Properties")]
    [HideInInspector()]
    public int _MoneyPowerInMyHands;
    /// <summary>
    /// This field name ends in "Hand", not "Hands". It must keep matching the view model property
    /// that InitializeViewModel assigns.
    /// </summary>
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public int _DiamondsPowerInMyHand;
    [UFGroup("View Model Properties")]
    [HideInInspector()]
    public int _MoneyBomberMan;
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public int _DiamondsBomberMan;
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public int _MoneyRocky;
    [UFGroup("View Model Properties")]
    [HideInInspector()]
    public int _DiamondsRocky;
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public int _MoneyTimeKeeper;
    [UFGroup("View Model Properties")]
    [HideInInspector()]
    public int _DiamondsTimeKeeper;
    [UFGroup("View Model Properties")]
    [HideInInspector()]
    public int _MoneyPerfectTeam;
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public int _DiamondsPerfectTeam;
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public int _MoneyMoneyCollector;
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public int _DiamondsMoneyCollector;
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public int _MoneyDiamondsCollector;
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public int _DiamondsDiamondsCollector;
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public int _MoneyTrueFriend;
    [UFGroup("View Model Properties")]
    [HideInInspector()]
    public int _DiamondsTrueFriend;
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public int _MoneyDestroyer;
    [UFGroup("View Model Properties")]
    [HideInInspector()]
    public int _DiamondsDestroyer;
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public int _MoneyBulletsHaveEyes;
    [HideInInspector()]
    [UFGroup("View Model Properties")]
    public int _DiamondsBulletsHaveEyes;
    /// <summary>
    /// Casts ViewModelObject on every read; a model of another type throws InvalidCastException,
    /// and with no model attached the property returns null.
    /// </summary>
    public PrizesViewModel Prizes
    {
        get
        {
            return (PrizesViewModel)this.ViewModelObject;
        }
        set
        {
            this.ViewModelObject = value;
        }
    }

    /// <summary>
    /// Resolves PrizesController from GameManager.Container on each call and asks RequestViewModel
    /// for a model through it.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<PrizesController>());
    }

    protected override void InitializeViewModel(ViewModel viewModel)
    {
		// If the model is not a PrizesViewModel, this cast throws before any copy, so the model is
		// left untouched.
		PrizesViewModel typedModel = (PrizesViewModel)viewModel;
		// Each line copies one field into the property of the same name; a new pair of fields
		// needs its own lines here, or its values never reach the model.
		typedModel.MoneyZomHunter = this._MoneyZomHunter;
		typedModel.DiamondsZomHunter = this._DiamondsZomHunter;
		typedModel.MoneyTrueAssassin = this._MoneyTrueAssassin;
		typedModel.DiamondsTrueAssassin = this._DiamondsTrueAssassin;
		typedModel.MoneyWolfHater = this._MoneyWolfHater;
		typedModel.DiamondsWolfHater = this._DiamondsWolfHater;
		typedModel.MoneyPowerInMyHands = this._MoneyPowerInMyHands;
		typedModel.DiamondsPowerInMyHand = this._DiamondsPowerInMyHand;
		typedModel.MoneyBomberMan = this._MoneyBomberMan;
		typedModel.DiamondsBomberMan = this._DiamondsBomberMan;
		typedModel.MoneyRocky = this._MoneyRocky;
		typedModel.DiamondsRocky = this._DiamondsRocky;
		typedModel.MoneyTimeKeeper = this._MoneyTimeKeeper;
		typedModel.DiamondsTimeKeeper = this._DiamondsTimeKeeper;
		typedModel.MoneyPerfectTeam = this._MoneyPerfectTeam;
		typedModel.DiamondsPerfectTeam = this._DiamondsPerfectTeam;
		typedModel.MoneyMoneyCollector = this._MoneyMoneyCollector;
		typedModel.DiamondsMoneyCollector = this._DiamondsMoneyCollector;
		typedModel.MoneyDiamondsCollector = this._MoneyDiamondsCollector;
		typedModel.DiamondsDiamondsCollector = this._DiamondsDiamondsCollector;
		typedModel.MoneyTrueFriend = this._MoneyTrueFriend;
		typedModel.DiamondsTrueFriend = this._DiamondsTrueFriend;
		typedModel.MoneyDestroyer = this._MoneyDestroyer;
		typedModel.DiamondsDestroyer = this._DiamondsDestroyer;
		typedModel.MoneyBulletsHaveEyes = this._MoneyBulletsHaveEyes;
		// Values are copied as they stand, with no clamping, so a negative amount set on the
		// component reaches the model unchanged.
		typedModel.DiamondsBulletsHaveEyes = this._DiamondsBulletsHaveEyes;
    }
    
     /// <summary>
     /// With no model attached, Prizes is null and reading cmdZomHunter throws
     /// NullReferenceException; the same holds for every Execute method below.
     /// </summary>
     public virtual void ExecutecmdZomHunter()
    {
           this.ExecuteCommand(this.Prizes.cmdZomHunter);
    }
    
     public virtual void ExecutecmdTrueAssassin()
    {
           this.ExecuteCommand(this.Prizes.cmdTrueAssassin);
    }
    
     public virtual void ExecutecmdWolfHater()
    {
           this.ExecuteCommand(this.Prizes.cmdWolfHater);
    }
    
     /// <summary>
     /// The order here differs from the order of the fields, so a command is matched to its amounts
     /// by name, not by position.
     /// </summary>
     public virtual void ExecutecmdBulletsHaveEyes()
    {
           this.ExecuteCommand(this.Prizes.cmdBulletsHaveEyes);
    }
    
     public virtual void ExecutecmdPowerInMyHands()
    {
           this.ExecuteCommand(this.Prizes.cmdPowerInMyHands);
    }
    
     public virtual void ExecutecmdBomberMan()
    {
           this.ExecuteCommand(this.Prizes.cmdBomberMan);
    }
    
     public virtual void ExecutecmdRocky()
    {
           this.ExecuteCommand(this.Prizes.cmdRocky);
    }
    
     public virtual void ExecutecmdTimeKeeper()
    {
           this.ExecuteCommand(this.Prizes.cmdTimeKeeper);
    }
    
     public virtual void ExecutecmdPerfectTeam()
    {
           this.ExecuteCommand(this.Prizes.cmdPerfectTeam);
    }
    
     public virtual void ExecutecmdMoneyCollector()
    {
           this.ExecuteCommand(this.Prizes.cmdMoneyCollector);
    }
    
     /// <summary>
     /// This call reads the view model member named cmdDianomdsCollector; renaming that member
     /// means updating this line.
     /// </summary>
     public virtual void ExecutecmdDianomdsCollector()
    {
           this.ExecuteCommand(this.Prizes.cmdDianomdsCollector);
    }
    
     public virtual void ExecutecmdTrueFriend()
    {
           this.ExecuteCommand(this.Prizes.cmdTrueFriend);
    }
    
     public virtual void ExecutecmdDestroyer()
    {
           this.ExecuteCommand(this.Prizes.cmdDestroyer);
    }
}
