/*
 * Links a bullet view to a model requested through a BulletController and, while _BindHealth is
 * set, routes float Health changes to the overridable HealthChanged.
 */
using Invert.Core;
using Invert.Core.GraphDesigner;
using Invert.MVP;
using UniRx;
using UnityEngine;

public class BulletViewViewBase : BulletViewBase
{
    [UFToggleGroup("Health")]
    [UFRequireInstanceMethod("HealthChanged")]
    [HideInInspector()]
    public bool _BindHealth = true;
    public BulletViewViewBase()
    {
    }

    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<BulletController>());
    }
    public virtual void HealthChanged(float value)
    {
    }


    public override void Bind()
    {
        base.Bind();
		// With the toggle cleared, the binding is skipped and this class never calls
		// HealthChanged.
		if (_BindHealth) {
			this.BindProperty<float>(this.Bullet._HealthProperty, this.HealthChanged);
		}
    }

}
