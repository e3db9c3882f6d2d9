/// <summary>
/// Player model whose Health reads and writes _HealthProperty.Value. PlayerController adds nothing.
/// </summary>
public class PlayerViewModel : ViewModel
{
    public readonly P<float> _HealthProperty = new P<float>();
    public float Health { get { return _HealthProperty.Value; } set { _HealthProperty.Value = value; } }
}

public class PlayerController : Controller<PlayerViewModel>
{
}
