/*
 * Builds three training-room entries plus 师门贡献 and 师门职位 for binding, and OnStart fills all of them
 * with fixed values. Each room is a bindable object whose setters notify through SetProperty. The
 * rooms are held in an ObservableList in display order 一, 二, 三.
 */
using Peppermint.DataBinding;
using UnityEngine;

public class 修真_练功房视图 : BaseViewModel<修真_练功房视图>
{
    private int _师门贡献;
    private string _师门职位;
    protected override void OnStart()
    {

        var 甲 = new 练功房内容视图();
        var 乙 = new 练功房内容视图();
        var 丙 = new 练功房内容视图();
        练功房内容列表.Add(甲);
        练功房内容列表.Add(乙);
        练功房内容列表.Add(丙);

        // Across the rooms, 修炼加速值 rises 100/150/200 and 每日分钟数 rises 60/100/120, while 练功进度条 falls
        // from 0.8 to 0.3. Each value is set on its own; nothing derives one from another.
        甲.修炼加速值 = 100;
        甲.房号 = "一";
        甲.每日分钟数 = 60;
        甲.练功进度条 = 0.8f;
        甲.需求 = "内门弟子";

        乙.修炼加速值 = 150;
        乙.房号 = "二";
        乙.每日分钟数 = 100;
        乙.练功进度条 = 0.6f;
        乙.需求 = "大师兄";

        丙.修炼加速值 = 200;
        丙.房号 = "三";
        丙.每日分钟数 = 120;
        丙.练功进度条 = 0.3f;
        丙.需求 = "无敌掌门人";

        // These fields belong to this instance only. 修真_师门视图 has its own copies, so changing one
        // does not update the other.
        师门贡献 = 20230320;
        师门职位 = "无敌金坷垃";
    }

    public ObservableList<练功房内容视图> 练功房内容列表 { get; } = new ObservableList<练功房内容视图>();
    
    public class 练功房内容视图 : BindableObject
    {
        private ICommand _按钮;
        private string _房号;
        private string _需求;
        private float _练功进度条;
        private int _修炼加速值;
        private int _每日分钟数;
        public ICommand 按钮 { get => _按钮; set => SetProperty(ref _按钮, value); }
        public string 房号 { get => _房号; set => SetProperty(ref _房号, value); }
        public string 需求 { get => _需求; set => SetProperty(ref _需求, value); }
        public float 练功进度条 { get => _练功进度条; set => SetProperty(ref _练功进度条, value); }
        public int 修炼加速值 { get => _修炼加速值; set => SetProperty(ref _修炼加速值, value); }
        public int 每日分钟数 { get => _每日分钟数; set => SetProperty(ref _每日分钟数, value); }
    }


    public int 师门贡献 { get => _师门贡献; set => SetProperty(ref _师门贡献, value); }

    public string 师门职位 { get => _师门职位; set => SetProperty(ref _师门职位, value); }



    void OnEnable()
    {

    }

    void OnDisable()
    {

    }


    public override void OnShowStart()
    {
        
    }

    public void OnHide()
    {
        
    }

}
