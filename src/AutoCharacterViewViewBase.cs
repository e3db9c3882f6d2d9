/*
 * Wires an auto-character view to its view model. CreateModel resolves an AutoCharacterController
 * from GameManager.Container and requests a model through it. After the base binding, Bind
 * attaches the FireRateState and ReloadState bool properties to overridable handlers.
 */
using Invert.Core;
using Invert.Core.GraphDesigner;
using Invert.MVP;
using UniRx;
using UnityEngine;

public class AutoCharacterViewViewBase : AutoCharacterViewBase
{
    [UFToggleGroup("FireRateState")]
    [UFRequireInstanceMethod("FireRateStateChanged")]
    [HideInInspector()]
    public bool _BindFireRateState = true;
    [UFRequireInstanceMethod("ReloadStateChanged")]
    [HideInInspector()]
    [UFToggleGroup("ReloadState")]
    public bool _BindReloadState = true;
    public AutoCharacterViewViewBase()
    {
    }

    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<AutoCharacterController>());
    }
    public virtual void FireRateStateChanged(bool value)
    {
    }
    
    public virtual void ReloadStateChanged(bool value)
    {
    }


    public override void Bind()
    {
        base.Bind();
		// Each inspector toggle is checked on its own; a cleared toggle leaves that property
		// unbound, so its Changed handler is never called from here.
		if (_BindFireRateState) {
			this.BindProperty<bool>(this.AutoCharacter._FireRateStateProperty, this.FireRateStateChanged);
		}
		if (_BindReloadState) {
			this.BindProperty<bool>(this.AutoCharacter._ReloadStateProperty, this.ReloadStateChanged);
		}
    }

}
