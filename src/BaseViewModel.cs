using Peppermint.DataBinding;

/// <summary>
/// Base of every screen's view model. Instance is the live one while it lives, and Start runs OnStart once.
/// </summary>
public abstract class BaseViewModel<T> : BindableMonoBehaviour where T : BaseViewModel<T>
{
    public static T Instance { get; private set; }

    private void Awake()
    {
        Instance = (T)this;
    }

    private void Start()
    {
        OnStart();
    }

    private void OnDestroy()
    {
        if (Instance == this)
            Instance = null;
    }

    protected abstract void OnStart();

    /// <summary>
    /// Not every screen has something to do when it is shown, so this one is not abstract.
    /// </summary>
    public virtual void OnShowStart()
    {

    }
}
