/*
 * Sniper gun view whose model is requested through a GunController. Of the gun properties bound by
 * the player gun view, it binds only ReloadState, FireState, BulletsRemaining and
 * InstantiatePrefab, and leaves ClipSize and TimeReloadRemaining unbound.
 */
using Invert.Core;
using Invert.Core.GraphDesigner;
using Invert.MVP;
using UniRx;
using UnityEngine;

public class GunSniperViewViewBase : GunViewBase
{
    /// <summary>
    /// All four toggles default to true; clearing one on the component makes Bind skip that
    /// binding.
    /// </summary>
    [HideInInspector()]
    [UFToggleGroup("ReloadState")]
    [UFRequireInstanceMethod("ReloadStateChanged")]
    public bool _BindReloadState = true;
    [UFToggleGroup("FireState")]
    [HideInInspector()]
    [UFRequireInstanceMethod("FireStateChanged")]
    public bool _BindFireState = true;
    [HideInInspector()]
    [UFToggleGroup("BulletsRemaining")]
    [UFRequireInstanceMethod("BulletsRemainingChanged")]
    public bool _BindBulletsRemaining = true;
    [HideInInspector()]
    [UFRequireInstanceMethod("InstantiatePrefabChanged")]
    [UFToggleGroup("InstantiatePrefab")]
    public bool _BindInstantiatePrefab = true;
    public GunSniperViewViewBase()
    {
    }

    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<GunController>());
    }
    public virtual void ReloadStateChanged(bool value)
    {
    }
    
    public virtual void FireStateChanged(bool value)
    {
    }
    
    public virtual void BulletsRemainingChanged(int value)
    {
    }
    
    public virtual void InstantiatePrefabChanged(bool value)
    {
    }


    public override void Bind()
    {
        base.Bind();
		// Bindings run after base.Bind, each gated by its toggle; every handler takes a bool
		// except BulletsRemainingChanged, which takes an int.
		if (_BindReloadState) {
			this.BindProperty<bool>(this.Gun._ReloadStateProperty, this.ReloadStateChanged);
		}
		if (_BindFireState) {
			this.BindProperty<bool>(this.Gun._FireStateProperty, this.FireStateChanged);
		}
		if (_BindBulletsRemaining) {
			this.BindProperty<int>(this.Gun._BulletsRemainingProperty, this.BulletsRemainingChanged);
		}
		if (_BindInstantiatePrefab) {
			this.BindProperty<bool>(this.Gun._InstantiatePrefabProperty, this.InstantiatePrefabChanged);
		}
    }

}
