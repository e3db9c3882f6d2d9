/*
 * Abstract enemy view that maps to EnemyViewModel and exposes it as Enemy. On initialization it
 * copies its three inspector fields into the model.
 */
using System;
using UnityEngine;

public abstract class EnemyViewBase : ViewBase
{
    [uFrame.Attributes.UFGroup("View Model Properties")]
    [HideInInspector]
    public float _Health;
    
    [uFrame.Attributes.UFGroup("View Model Properties")]
    [HideInInspector]
    public bool _SkillState;
    
    [uFrame.Attributes.UFGroup("View Model Properties")]
    [HideInInspector]
    public float _StopTime;
    
    public override Type ViewModelType
    {
        get
        {
            return typeof(EnemyViewModel);
        }
    }
    
    public EnemyViewModel Enemy
    {
        get
        {
            return ((EnemyViewModel)(ViewModelObject));
        }
        set
        {
            ViewModelObject = value;
        }
    }
    
    protected override void InitializeViewModel(ViewModel viewModel)
    {
        // The cast throws for any model other than an EnemyViewModel.
        EnemyViewModel viewModelTyped = ((EnemyViewModel)(viewModel));
        // Each value is copied as it stands, so a field left at its default sets 0 or false on the
        // model.
        viewModelTyped.Health = this._Health;
        viewModelTyped.SkillState = this._SkillState;
        viewModelTyped.StopTime = this._StopTime;
    }
}
