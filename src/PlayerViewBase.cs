/*
 * Abstract player view mapped to PlayerViewModel. Player casts ViewModelObject on read, and
 * initialization copies the inspector's _Health into the model's Health.
 */
using System;
using UnityEngine;

public abstract class PlayerViewBase : ViewBase
{
    [uFrame.Attributes.UFGroup("View Model Properties")]
    [HideInInspector]
    public float _Health;
    
    public override Type ViewModelType
    {
        get
        {
            return typeof(PlayerViewModel);
        }
    }
    
    public PlayerViewModel Player
    {
        get
        {
            return ((PlayerViewModel)(ViewModelObject));
        }
        set
        {
            ViewModelObject = value;
        }
    }
    
    protected override void InitializeViewModel(ViewModel viewModel)
    {
        // Any model that is not a PlayerViewModel makes this cast throw InvalidCastException.
        PlayerViewModel viewModelTyped = ((PlayerViewModel)(viewModel));
        viewModelTyped.Health = this._Health;
    }
}
