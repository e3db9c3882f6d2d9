/*
 * Player view whose model is requested through a PlayerController. Apart from the base binding, it
 * only routes Health to HealthChanged, and only while _BindHealth is true.
 */
using Invert.Core;
using Invert.Core.GraphDesigner;
using Invert.MVP;
using UniRx;
using UnityEngine;

public class PlayerViewViewBase : PlayerViewBase
{
    [HideInInspector()]
    [UFToggleGroup("Health")]
    [UFRequireInstanceMethod("HealthChanged")]
    public bool _BindHealth = true;
    public PlayerViewViewBase()
    {
    }

    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<PlayerController>());
    }
    /// <summary>
    /// Receives each float Health value and does nothing unless overridden.
    /// </summary>
    public virtual void HealthChanged(float value)
    {
    }


    public override void Bind()
    {
        base.Bind();
		if (_BindHealth) {
			this.BindProperty<float>(this.Player._HealthProperty, this.HealthChanged);
		}
    }

}
