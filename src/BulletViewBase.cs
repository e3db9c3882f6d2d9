/*
 * Abstract bullet view that maps to BulletViewModel and exposes the model typed as Bullet. On
 * initialization it copies the inspector's _Health into the model.
 */
using System;
using UnityEngine;

public abstract class BulletViewBase : ViewBase
{
    [uFrame.Attributes.UFGroup("View Model Properties")]
    [HideInInspector]
    public float _Health;
    
    public override Type ViewModelType
    {
        get
        {
            return typeof(BulletViewModel);
        }
    }
    
    public BulletViewModel Bullet
    {
        get
        {
            return ((BulletViewModel)(ViewModelObject));
        }
        set
        {
            ViewModelObject = value;
        }
    }
    
    protected override void InitializeViewModel(ViewModel viewModel)
    {
        // The cast throws InvalidCastException for any model that is not a BulletViewModel.
        BulletViewModel viewModelTyped = ((BulletViewModel)(viewModel));
        viewModelTyped.Health = this._Health;
    }
}
