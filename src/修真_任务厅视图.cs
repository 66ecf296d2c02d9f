using Hope.Common.Code;
using Peppermint.DataBinding;
using UnityEngine;
using Photon.Pun;
using Doozy.Runtime.Signals;

/// <summary>
/// View model for a task hall. OnStart fills 任务内容列表 with three fixed task rows and sets the sect
/// contribution and rank shown alongside. The remaining lifecycle hooks are empty.
/// </summary>
public class 修真_任务厅视图: BaseViewModel<修真_任务厅视图>
{
    private void OnEnable()
    {
    }
    private void OnDisable()
    {
    }
    protected override void OnStart()
    {
        任务内容视图 甲;
        任务内容视图 乙;
        任务内容视图 丙;
        // The rows are added first and filled through the locals afterwards. Every run of OnStart
        // appends three more rows, because the list is never cleared.
        任务内容列表.Add(甲 = new 任务内容视图());
        任务内容列表.Add(乙 = new 任务内容视图());
        任务内容列表.Add(丙 = new 任务内容视图());

        甲.任务名称 = "帮师娘打洗澡水";
        甲.任务奖励 = 5;
        // The progress values used here all lie between 0 and 1.
        甲.任务进度条 = 0.3f;
        // Remaining time is a preformatted "hh:mm:ss" string, and nothing here counts it down.
        甲.剩余时间 = "09:09:09";
        甲.需求职位 = "大师兄";

        乙.任务名称 = "帮师娘洗澡";
        乙.任务奖励 = 999;
        乙.任务进度条 = 0.1f;
        乙.剩余时间 = "09:59:59";
        乙.需求职位 = "大长老";

        丙.任务名称 = "帮师娘按摩";
        丙.任务奖励 = 99999;
        丙.任务进度条 = 0.9f;
        丙.剩余时间 = "00:00:01";
        丙.需求职位 = "老方丈";

        // 师门贡献 and 师门职位 are set to the same fixed values in 修真_任职处视图.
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

    public ObservableList<任务内容视图> 任务内容列表 { get;} = new ObservableList<任务内容视图>();

    /// <summary>
    /// Bindable task row. 按钮 is never assigned in this class, so it stays null.
    /// </summary>
    public class 任务内容视图 : BindableObject
    {
        private ICommand _按钮 = default(ICommand);

        public ICommand 按钮
        {
            get { return this._按钮; }
            set { this.SetProperty<ICommand>(ref this._按钮, value, "按钮"); }
        }

        private string _任务名称 = default(string);
        public string 任务名称
        {
            get { return this._任务名称; }
            set { this.SetProperty<string>(ref this._任务名称, value, "任务名称"); }
        }

        private string _需求职位 = default(string);
        public string 需求职位
        {
            get { return this._需求职位; }
            set { this.SetProperty<string>(ref this._需求职位, value, "需求职位"); }
        }

        private int _任务奖励 = default(int);
        public int 任务奖励
        {
            get { return this._任务奖励; }
            set { this.SetProperty<int>(ref this._任务奖励, value, "任务奖励"); }
        }

        private string _剩余时间 = default(string);
        public string 剩余时间
        {
            get { return this._剩余时间; }
            set { this.SetProperty<string>(ref this._剩余时间, value, "剩余时间"); }
        }

        private float _任务进度条 = default(float);
        public float 任务进度条
        {
            get { return this._任务进度条; }
            set { this.SetProperty<float>(ref this._任务进度条, value, "任务进度条"); }
        }
    }
}
