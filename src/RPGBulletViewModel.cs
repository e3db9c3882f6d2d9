/// <summary>
/// RPG bullet model with plain Velocity and Damage values and a float UpdateDamage command.
/// </summary>
public class RPGBulletViewModel : ViewModel
{
    public float Velocity { get; set; }
    public float Damage { get; set; }
    public readonly Command<float> UpdateDamage = new Command<float>();
}

public class RPGBulletController : Controller<RPGBulletViewModel>
{
}
