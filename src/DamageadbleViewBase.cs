/*
 * Abstract view for damageable models, mapped to DamageadbleViewModel. On initialization it copies
 * the inspector's _Health into Health, and it has no typed model accessor.
 */
using System;
using UnityEngine;

public abstract class DamageadbleViewBase : ViewBase
{
    [uFrame.Attributes.UFGroup("View Model Properties")]
    [HideInInspector]
    public float _Health;
    
    public override Type ViewModelType
    {
        get
        {
            return typeof(DamageadbleViewModel);
        }
    }
    
    protected override void InitializeViewModel(ViewModel viewModel)
    {
        DamageadbleViewModel viewModelTyped = ((DamageadbleViewModel)(viewModel));
        viewModelTyped.Health = this._Health;
    }
}
