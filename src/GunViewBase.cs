/*
 * Abstract gun view mapped to GunViewModel and exposed as Gun. On initialization it copies six
 * inspector values into the matching model properties: two ints, one float and three flags.
 */
using System;
using UnityEngine;

public abstract class GunViewBase : ViewBase
{
    [uFrame.Attributes.UFGroup("View Model Properties")]
    [HideInInspector]
    public int _BulletsRemaining;
    
    [uFrame.Attributes.UFGroup("View Model Properties")]
    [HideInInspector]
    public int _ClipSize;
    
    [uFrame.Attributes.UFGroup("View Model Properties")]
    [HideInInspector]
    public float _TimeReloadRemaining;
    
    [uFrame.Attributes.UFGroup("View Model Properties")]
    [HideInInspector]
    public bool _ReloadState;
    
    [uFrame.Attributes.UFGroup("View Model Properties")]
    [HideInInspector]
    public bool _FireState;
    
    [uFrame.Attributes.UFGroup("View Model Properties")]
    [HideInInspector]
    public bool _InstantiatePrefab;
    
    public override Type ViewModelType
    {
        get
        {
            return typeof(GunViewModel);
        }
    }
    
    public GunViewModel Gun
    {
        get
        {
            return ((GunViewModel)(ViewModelObject));
        }
        set
        {
            ViewModelObject = value;
        }
    }
    
    protected override void InitializeViewModel(ViewModel viewModel)
    {
        GunViewModel viewModelTyped = ((GunViewModel)(viewModel));
        // No limits are applied while copying. For example, _BulletsRemaining 12 with _ClipSize 8
        // arrives as 12 and 8.
        viewModelTyped.BulletsRemaining = this._BulletsRemaining;
        viewModelTyped.ClipSize = this._ClipSize;
        // The float reload time and the three bools are copied the same way, so defaults give 0
        // and false.
        viewModelTyped.TimeReloadRemaining = this._TimeReloadRemaining;
        viewModelTyped.ReloadState = this._ReloadState;
        viewModelTyped.FireState = this._FireState;
        viewModelTyped.InstantiatePrefab = this._InstantiatePrefab;
    }
}
