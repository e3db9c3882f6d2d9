/*
 * Connects the player's gun view to a model requested through a GunController resolved from
 * GameManager.Container. After the base binding, Bind subscribes six gun properties (two ints, one
 * float and three bools) to matching empty virtual handlers. Each subscription is made only when
 * its inspector toggle is set.
 */
using Invert.Core;
using Invert.Core.GraphDesigner;
using Invert.MVP;
using UniRx;
using UnityEngine;

public class GunPlayerViewViewBase : GunViewBase
{
    /// <summary>
    /// Every toggle defaults to true, so all six properties are bound unless a toggle is cleared on
    /// the component.
    /// </summary>
    [UFRequireInstanceMethod("BulletsRemainingChanged")]
    [UFToggleGroup("BulletsRemaining")]
    [HideInInspector()]
    public bool _BindBulletsRemaining = true;
    [HideInInspector()]
    [UFToggleGroup("ClipSize")]
    [UFRequireInstanceMethod("ClipSizeChanged")]
    public bool _BindClipSize = true;
    [UFToggleGroup("TimeReloadRemaining")]
    [UFRequireInstanceMethod("TimeReloadRemainingChanged")]
    [HideInInspector()]
    public bool _BindTimeReloadRemaining = true;
    [UFRequireInstanceMethod("ReloadStateChanged")]
    [HideInInspector()]
    [UFToggleGroup("ReloadState")]
    public bool _BindReloadState = true;
    [UFRequireInstanceMethod("FireStateChanged")]
    [UFToggleGroup("FireState")]
    [HideInInspector()]
    public bool _BindFireState = true;
    [UFRequireInstanceMethod("InstantiatePrefabChanged")]
    [HideInInspector()]
    [UFToggleGroup("InstantiatePrefab")]
    public bool _BindInstantiatePrefab = true;
    public GunPlayerViewViewBase()
    {
    }

    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<GunController>());
    }
    /// <summary>
    /// Empty by default; overriding it is how a subclass reacts to each BulletsRemaining value.
    /// </summary>
    public virtual void BulletsRemainingChanged(int value)
    {
    }
    
    public virtual void ClipSizeChanged(int value)
    {
    }
    
    public virtual void TimeReloadRemainingChanged(float value)
    {
    }
    
    public virtual void ReloadStateChanged(bool value)
    {
    }
    
    public virtual void FireStateChanged(bool value)
    {
    }
    
    public virtual void InstantiatePrefabChanged(bool value)
    {
    }


    public override void Bind()
    {
        // The base binding runs first; the toggled bindings follow in declaration order.
        base.Bind();
		if (_BindBulletsRemaining) {
			// Each handler's parameter type must match its property: int here and for ClipSize,
			// float for TimeReloadRemaining, bool for the three state flags.
			this.BindProperty<int>(this.Gun._BulletsRemainingProperty, this.BulletsRemainingChanged);
		}
		if (_BindClipSize) {
			this.BindProperty<int>(this.Gun._ClipSizeProperty, this.ClipSizeChanged);
		}
		if (_BindTimeReloadRemaining) {
			this.BindProperty<float>(this.Gun._TimeReloadRemainingProperty, this.TimeReloadRemainingChanged);
		}
		if (_BindReloadState) {
			this.BindProperty<bool>(this.Gun._ReloadStateProperty, this.ReloadStateChanged);
		}
		if (_BindFireState) {
			this.BindProperty<bool>(this.Gun._FireStateProperty, this.FireStateChanged);
		}
		if (_BindInstantiatePrefab) {
			this.BindProperty<bool>(this.Gun._InstantiatePrefabProperty, this.InstantiatePrefabChanged);
		}
    }

}
