/*
 * Fills a shop view model with five item entries, using fixed literal values, when it starts, so
 * Peppermint data binding can show them. Each entry is a nested bindable object whose setters go
 * through SetProperty, so a bound view is notified when a field changes. The list is an
 * ObservableList, so list bindings are notified as entries are added. The 师门贡献 and 师门职位 values are
 * also exposed as bindable properties.
 */
using Peppermint.DataBinding;
using UnityEngine;

public class 修真_商店视图 : BaseViewModel<修真_商店视图>
{
    private int _师门贡献;
    private string _师门职位;
    protected override void OnStart()
    {

        // Entries are added to the list before their fields are filled. Every field setter
        // notifies, so bound rows refresh as each value is written.
        var 甲 = new 商店物品视图();
        var 乙 = new 商店物品视图();
        var 丙 = new 商店物品视图();
        var 丁 = new 商店物品视图();
        var 戊 = new 商店物品视图();
        
        商店物品列表.Add(甲);
        商店物品列表.Add(乙);
        商店物品列表.Add(丙);
        商店物品列表.Add(丁);
        商店物品列表.Add(戊);
        // List order is display order: 甲 first, then 乙, 丙, 丁, 戊.
        甲.图片名 = "灵草";
        甲.物品名 = "灵草";
        甲.限购量 = 5;
        甲.货币 = "元宝";
        甲.价值 = 9876;
        
        // 图片名 and 物品名 are independent fields: 乙 uses one image name and a different item name.
        乙.图片名 = "聚气丹";
        乙.物品名 = "大补丸";
        乙.限购量 = 999;
        乙.货币 = "比特币";
        乙.价值 = 999999;
        
        丙.图片名 = "血气丹";
        丙.物品名 = "补肾灵";
        丙.限购量 = 9999;
        丙.货币 = "美子";
        丙.价值 = 123456;
        
        戊.图片名 = "飞剑";
        戊.物品名 = "大保健";
        戊.限购量 = 20;
        戊.货币 = "越南盾";
        戊.价值 = 3;
        
        丁.图片名 = "护腿";
        丁.物品名 = "大裤衩";
        丁.限购量 = 1;
        丁.货币 = "金条";
        丁.价值 = 666;


        
    }
    
    public ObservableList<商店物品视图> 商店物品列表 { get; } = new ObservableList<商店物品视图>();
    
    public class 商店物品视图 : BindableObject
    {
        private ICommand _按钮;
        private string _图片名;
        private string _物品名;
        private int _限购量;
        private int _价值;
        private string _货币;






        public ICommand 按钮 { get => _按钮; set => SetProperty(ref _按钮, value); }
        public string 图片名 { get => _图片名; set => SetProperty(ref _图片名, value); }
        public string 物品名 { get => _物品名; set => SetProperty(ref _物品名, value); }
        public int 限购量 { get => _限购量; set => SetProperty(ref _限购量, value); }
        public int 价值 { get => _价值; set => SetProperty(ref _价值, value); }
        public string 货币 { get => _货币; set => SetProperty(ref _货币, value); }
        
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
