/*
 * Alchemy view model that, in OnStart, adds three pill entries by name and sets a progress value,
 * a remaining-time text and a furnace level. All of these are bindable through SetProperty or the
 * ObservableList.
 */
using Peppermint.DataBinding;
using UnityEngine;

public class 修真_炼丹师视图 : BaseViewModel<修真_炼丹师视图>
{

    private float _进度条;
    private string _剩余时间;
    private int _炼丹炉等级;

    protected override void OnStart()
    {
        var 甲 = new 丹药物品视图();
        var 乙 = new 丹药物品视图();
        var 丙 = new 丹药物品视图();
        丹药物品列表.Add(甲);
        丹药物品列表.Add(乙);
        丹药物品列表.Add(丙);
        
        甲.丹药名 = "一品大还丹";
        乙.丹药名 = "一品气血丹";
        丙.丹药名 = "金坷垃";

        // 进度条 is a float fraction, 0.6 here. 剩余时间 is held as ready-made text, so a countdown has
        // to write a new string each time rather than a number.
        进度条 = 0.6f;
        剩余时间 = "20:19:57";
        炼丹炉等级 = 846;


    }


    public ObservableList<丹药物品视图> 丹药物品列表 { get; } = new ObservableList<丹药物品视图>();
    public class 丹药物品视图 : BindableObject
    {
        private ICommand _按钮;
        private string _丹药名;




        public ICommand 按钮 { get => _按钮; set => SetProperty(ref _按钮, value); }
        public string 丹药名 { get => _丹药名; set => SetProperty(ref _丹药名, value); }
    }



    public float 进度条 { get => _进度条; set => SetProperty(ref _进度条, value); }
    public string 剩余时间 { get => _剩余时间; set => SetProperty(ref _剩余时间, value); }
    public int 炼丹炉等级 { get => _炼丹炉等级; set => SetProperty(ref _炼丹炉等级, value); }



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
