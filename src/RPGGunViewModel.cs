/// <summary>
/// Extends GunViewModel with a plain FireStateRPG flag, a collection of RPG bullet models and an
/// RPGFire command.
/// </summary>
public class RPGGunViewModel : GunViewModel
{
    public bool FireStateRPG { get; set; }
    public readonly ModelCollection<RPGBulletViewModel> _RPGBulletsProperty = new ModelCollection<RPGBulletViewModel>();
    public readonly Command RPGFire = new Command();
}

public class RPGGunController : Controller<RPGGunViewModel>
{
}
