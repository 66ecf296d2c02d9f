using Peppermint.DataBinding;

/// <summary>
/// View model for a rank office. OnStart fills 任职内容列表 with three fixed rank rows and sets the sect
/// contribution and current rank. The other hooks do nothing.
/// </summary>
public class 修真_任职处视图: BaseViewModel<修真_任职处视图>
{
    private void OnEnable()
    {
    }
    private void OnDisable()
    {
    }
    protected override void OnStart()
    {
        任职内容视图 甲;
        任职内容视图 乙;
        任职内容视图 丙;
        // Rows are added before they are filled, and a repeated OnStart appends three more because
        // the list is never cleared.
        任职内容列表.Add(甲 = new 任职内容视图());
        任职内容列表.Add(乙 = new 任职内容视图());
        任职内容列表.Add(丙 = new 任职内容视图());
        甲.职位 = "内门弟子";
        甲.所需贡献 = 998;
        乙.职位 = "内门女弟子";
        乙.所需贡献 = 888;
        丙.职位 = "内门御姐弟子";
        丙.所需贡献 = 886;
        // These are the same fixed values that 修真_任务厅视图 assigns.
        师门贡献 = 20230320;
        师门职位 = "无敌金坷垃";
    }
    private int _师门贡献 = default(int);
    public int 师门贡献
    {
        get { return this._师门贡献; }
        set { this.SetProperty<int>(ref this._师门贡献, value, "师门贡献"); }
    }
    private string _师门职位 = default(string);
    public string 师门职位
    {
        get { return this._师门职位; }
        set { this.SetProperty<string>(ref this._师门职位, value, "师门职位"); }
    }
    public override void OnShowStart()
    {

    }
    public void OnHide()
    {

    }
    public ObservableList<任职内容视图> 任职内容列表 { get;} = new ObservableList<任职内容视图>();
    /// <summary>
    /// Bindable row pairing a rank with the contribution it requires. 按钮 is never assigned here and
    /// stays null.
    /// </summary>
    public class 任职内容视图 : BindableObject
    {   
        private ICommand _按钮 = default(ICommand);
        public ICommand 按钮
        {
            get { return this._按钮; }
            set { this.SetProperty<ICommand>(ref this._按钮, value, "按钮"); }
        }
        private string _职位 = default(string);
        public string 职位
        {
            get { return this._职位; }
            set { this.SetProperty<string>(ref this._职位, value, "职位"); }
        }
        private int _所需贡献 = default(int);
        public int 所需贡献
        {
            get { return this._所需贡献; } 
            set { this.SetProperty<int>(ref this._所需贡献, value, "所需贡献"); }
        }
    }
}
