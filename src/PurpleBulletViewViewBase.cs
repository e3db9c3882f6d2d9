using UnityEngine;
using Invert.StateMachine;

/// <summary>
/// A purple bullet view that uses the shared Bullet model and BulletController and adds only the
/// health binding.
/// </summary>
public class PurpleBulletViewViewBase : BulletViewBase 
{
    [UFToggleGroup("Health")]
    [UFRequireInstanceMethod("HealthChanged")]
    [HideInInspector]
    public bool _BindHealth = true;
    
    public override ViewModel CreateModel()
    {
        // All bullet views of this base resolve the same BulletController, so they share one
        // controller's logic.
        return this.RequestViewModel(GameManager.Container.Resolve<BulletController>());
    }

public virtual void HealthChanged(float value)
     {
        
     }

    public override void Bind()
    {
                base.Bind();
                // With true, HealthChanged also runs at bind time with the bullet's starting
                // health.
                if (_BindHealth)
                {
                    ViewBindings.BindProperty(this, Bullet._HealthProperty, HealthChanged, true);
                }
    }
}
