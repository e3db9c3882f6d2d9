/// <summary>
/// Gun state in which every value sits in a _…Property field behind a property that reads and
/// writes its Value. RPGGunViewModel derives from it, and GunController adds nothing to Controller.
/// </summary>
public class GunViewModel : ViewModel
{
    /// <summary>
    /// No rule ties these values together, so BulletsRemaining may be set negative or above
    /// ClipSize.
    /// </summary>
    public readonly P<int> _BulletsRemainingProperty = new P<int>();
    public int BulletsRemaining { get { return _BulletsRemainingProperty.Value; } set { _BulletsRemainingProperty.Value = value; } }
    public readonly P<int> _ClipSizeProperty = new P<int>();
    public int ClipSize { get { return _ClipSizeProperty.Value; } set { _ClipSizeProperty.Value = value; } }
    public readonly P<float> _TimeReloadRemainingProperty = new P<float>();
    public float TimeReloadRemaining { get { return _TimeReloadRemainingProperty.Value; } set { _TimeReloadRemainingProperty.Value = value; } }
    public readonly P<bool> _ReloadStateProperty = new P<bool>();
    public bool ReloadState { get { return _ReloadStateProperty.Value; } set { _ReloadStateProperty.Value = value; } }
    public readonly P<bool> _FireStateProperty = new P<bool>();
    public bool FireState { get { return _FireStateProperty.Value; } set { _FireStateProperty.Value = value; } }
    public readonly P<bool> _InstantiatePrefabProperty = new P<bool>();
    public bool InstantiatePrefab { get { return _InstantiatePrefabProperty.Value; } set { _InstantiatePrefabProperty.Value = value; } }
}

public class GunController : Controller<GunViewModel>
{
}
