/*
 * Connects an enemy view to a model requested through an EnemyController from
 * GameManager.Container. Bind hooks four model properties and the Stop command to overridable
 * handlers, each guarded by its own inspector toggle. StateEnemyChanged turns a State value into a
 * call to OnMove or OnHit, chosen by its runtime type.
 */
using Invert.Core;
using Invert.Core.GraphDesigner;
using Invert.MVP;
using UniRx;
using Invert.StateMachine;
using UnityEngine;

public class EnemyViewViewBase : EnemyViewBase
{
    [UFRequireInstanceMethod("HealthChanged")]
    [HideInInspector()]
    [UFToggleGroup("Health")]
    public bool _BindHealth = true;
    [UFRequireInstanceMethod("StateEnemyChanged")]
    [UFToggleGroup("StateEnemy")]
    [HideInInspector()]
    public bool _BindStateEnemy = true;
    [UFRequireInstanceMethod("SkillStateChanged")]
    [UFToggleGroup("SkillState")]
    [HideInInspector()]
    public bool _BindSkillState = true;
    /// <summary>
    /// This toggle gates a command binding rather than a property binding.
    /// </summary>
    [UFToggleGroup("Stop")]
    [HideInInspector()]
    public bool _BindStop = true;
    [UFRequireInstanceMethod("StopTimeChanged")]
    [UFToggleGroup("StopTime")]
    [HideInInspector()]
    public bool _BindStopTime = true;
    public EnemyViewViewBase()
    {
    }

    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<EnemyController>());
    }
    public virtual void HealthChanged(float value)
    {
    }
    
    public virtual void StateEnemyChanged(State value)
    {
		// These are separate type tests, so a null or unrelated State triggers neither OnMove nor
		// OnHit.
		if (value is Move) {
			this.OnMove();
		}
		if (value is Hit) {
			this.OnHit();
		}
    }
    
    public virtual void OnMove()
    {
    }
    
    public virtual void OnHit()
    {
    }
    
    public virtual void SkillStateChanged(bool value)
    {
    }
    
    public virtual void StopExecuted()
    {
    }
    
    public virtual void StopTimeChanged(float value)
    {
    }


    public override void Bind()
    {
        base.Bind();
		if (_BindHealth) {
			this.BindProperty<float>(this.Enemy._HealthProperty, this.HealthChanged);
		}
		if (_BindStateEnemy) {
			this.BindProperty<State>(this.Enemy._StateEnemyProperty, this.StateEnemyChanged);
		}
		if (_BindSkillState) {
			this.BindProperty<bool>(this.Enemy._SkillStateProperty, this.SkillStateChanged);
		}
		if (_BindStop) {
			// Binds the Stop command rather than a property, with StopExecuted as the handler.
			this.BindCommandExecuted(this.Enemy.Stop, this.StopExecuted);
		}
		if (_BindStopTime) {
			this.BindProperty<float>(this.Enemy._StopTimeProperty, this.StopTimeChanged);
		}
    }

}
