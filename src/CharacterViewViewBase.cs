/*
 * Connects a character view to its view model in both directions. Bind first starts two per-frame
 * streams that write the results of CalculateControlIntention and CalculateRotationIntention into
 * the model's ControlIntention and RotationIntention properties. Then, per inspector toggle, it
 * binds the two state-machine properties to handlers that dispatch on the concrete State type to
 * OnControlGun, OnStop, OnRotation or OnRecaculator. Subclasses override the Calculate methods to
 * supply values and the On methods to react.
 */
using System;
using System.Linq;
using UnityEngine;
using UniRx;
using Invert.MVP;
using Invert.Core;
using Invert.Core.GraphDesigner;
using Invert.StateMachine;

public class CharacterViewViewBase : CharacterViewBase
{
    [UFToggleGroup("CharacterStateMachine")]
    [UFRequireInstanceMethod("CharacterStateMachineChanged")]
    [HideInInspector()]
    public bool _BindCharacterStateMachine = true;
    [UFRequireInstanceMethod("CharacterStateRotationChanged")]
    [HideInInspector()]
    [UFToggleGroup("CharacterStateRotation")]
    public bool _BindCharacterStateRotation = true;
    /// <summary>
    /// Holds the current control-intention subscription so that a later ResetControlIntention can
    /// dispose it before starting another.
    /// </summary>
    private IDisposable _ControlIntentionDisposable;

    private IDisposable _RotationIntentionDisposable;

    public CharacterViewViewBase()
    {
    }

    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<CharacterController>());
    }
    public virtual void CharacterStateMachineChanged(State value)
    {
		// These are separate ifs, not else-if; a null value fails both is tests, so nothing is
		// called, and a state of any other type is ignored.
		if (value is ControlGun) {
			this.OnControlGun();
		}
		if (value is Stop) {
			this.OnStop();
		}
    }
    
    public virtual void OnControlGun()
    {
    }
    
    public virtual void OnStop()
    {
    }
    
    public virtual void CharacterStateRotationChanged(State value)
    {
		// Same pattern as above: only a Rotation or Recaculator instance triggers a call, and null
		// or other states do nothing.
		if (value is Rotation) {
			this.OnRotation();
		}
		if (value is Recaculator) {
			this.OnRecaculator();
		}
    }
    
    public virtual void OnRotation()
    {
    }
    
    public virtual void OnRecaculator()
    {
    }
    
    public virtual void ResetControlIntention()
    {
		// Disposing the previous subscription first keeps a second call from leaving two per-frame
		// streams writing into the same property.
		if (_ControlIntentionDisposable != null) {
				_ControlIntentionDisposable.Dispose();
		}
		_ControlIntentionDisposable = this.GetControlIntentionObservable().Subscribe(this.Character._ControlIntentionProperty).DisposeWith(this);
    }
    protected virtual ControlItention CalculateControlIntention()
    {
        return ControlItention.Control;
    }
    
    protected virtual IObservable<ControlItention> GetControlIntentionObservable()
    {
       // UpdateAsObservable emits once per Update, so the intention is recomputed and pushed every
       // frame, even when it has not changed.
       return this.UpdateAsObservable().Select(p => this.CalculateControlIntention());
    }
    
    public virtual void ResetRotationIntention()
    {
		if (_RotationIntentionDisposable != null) {
				_RotationIntentionDisposable.Dispose();
		}
		_RotationIntentionDisposable = this.GetRotationIntentionObservable().Subscribe(this.Character._RotationIntentionProperty).DisposeWith(this);
    }
    protected virtual RotationIntention CalculateRotationIntention()
    {
        return RotationIntention.Rotation;
    }
    
    protected virtual IObservable<RotationIntention> GetRotationIntentionObservable()
    {
       return this.UpdateAsObservable().Select(p => this.CalculateRotationIntention());
    }


    public override void Bind()
    {
        base.Bind();
		// The intention streams start before the state bindings and do not depend on any toggle.
		this.ResetControlIntention();
		this.ResetRotationIntention();
		if (_BindCharacterStateMachine) {
			this.BindProperty<State>(this.Character._CharacterStateMachineProperty, this.CharacterStateMachineChanged);
		}
		if (_BindCharacterStateRotation) {
			this.BindProperty<State>(this.Character._CharacterStateRotationProperty, this.CharacterStateRotationChanged);
		}
    }

}
