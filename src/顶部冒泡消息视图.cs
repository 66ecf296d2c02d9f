using Peppermint.DataBinding;

/// <summary>
/// Top bubble messages. Each bubble binds to one MessageViewModel of 消息列表 and takes it off with Remove once it
/// has faded.
/// </summary>
public class 顶部冒泡消息视图 : BaseViewModel<顶部冒泡消息视图>
{
    public class MessageViewModel : BindableObject
    {
    }

    public ObservableList<MessageViewModel> 消息列表 { get; } = new ObservableList<MessageViewModel>();

    /// <summary>
    /// Takes the message off the live view's list.
    /// </summary>
    public static void Remove(MessageViewModel message)
    {
        Instance.消息列表.Remove(message);
    }

    protected override void OnStart()
    {

    }
}
