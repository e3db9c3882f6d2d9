/*
 * HUD view over the player model, requested via a PlayerController; Bind forwards float Health
 * changes to HealthChanged while _BindHealth is set.
 */
using Invert.Core;
using Invert.Core.GraphDesigner;
using Invert.MVP;
using UniRx;
using UnityEngine;

public class PlayerHUDViewViewBase : PlayerViewBase
{
    [UFToggleGroup("Health")]
    [UFRequireInstanceMethod("HealthChanged")]
    [HideInInspector()]
    public bool _BindHealth = true;
    public PlayerHUDViewViewBase()
    {
    }

    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<PlayerController>());
    }
    /// <summary>
    /// Empty by default; a subclass overrides it to react to each Health value it receives.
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
