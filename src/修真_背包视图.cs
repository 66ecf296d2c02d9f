/*
 * Models an inventory screen with ten fixed equipment slots and a list of bag entries, all using
 * the nested 背包物品视图 type, plus a slot count. OnStart gives each slot an image name, a slot type
 * and an occupied flag. It then adds five bag entries and sets their quantity, tier label,
 * selection, occupied flag and image. 背包格子数 is an independent number, not the list length.
 */
using Peppermint.DataBinding;
using UnityEngine;

public class 修真_背包视图 : BaseViewModel<修真_背包视图>
{

    private int _背包格子数;

    protected override void OnStart()
    {
        // The slots reuse the bag entry type, but only 图片名, 装备类型 and 是否有物品 are set for them. 护甲,
        // 护腿 and 腰带 start unoccupied.
        武器.图片名 = "飞剑";
        武器.装备类型 = "武器";
        武器.是否有物品 = true;
        
        护甲.图片名 = "护甲";
        护甲.装备类型 = "护甲";
        护甲.是否有物品 = false;
        
        护手.图片名 = "护手";
        护手.装备类型 = "护手";
        护手.是否有物品 = true;
        
        
        鞋子.图片名 = "鞋子";
        鞋子.装备类型 = "鞋子";
        鞋子.是否有物品 = true;
        
        头盔.图片名 = "头盔";
        头盔.装备类型 = "头盔";
        头盔.是否有物品 = true;
        
        护肩.图片名 = "护肩";
        护肩.装备类型 = "护肩";
        护肩.是否有物品 = true;
        
        护腿.图片名 = "护腿";
        护腿.装备类型 = "护腿";
        护腿.是否有物品 = false;
        
        腰带.图片名 = "腰带";
        腰带.装备类型 = "腰带";
        腰带.是否有物品 = false;
        
        戒指.图片名 = "戒指";
        戒指.装备类型 = "戒指";
        戒指.是否有物品 = true;
        
        项链.图片名 = "项链";
        项链.装备类型 = "项链";
        项链.是否有物品 = true;
        
        // Entries are added before their fields are set; per-field notifications keep any bound
        // rows current.
        var 甲 = new 背包物品视图();
        var 乙 = new 背包物品视图();
        var 丙 = new 背包物品视图();
        var 丁 = new 背包物品视图();
        var 戊 = new 背包物品视图();
        背包物品列表.Add(甲);
        背包物品列表.Add(乙);
        背包物品列表.Add(丙);
        背包物品列表.Add(丁);
        背包物品列表.Add(戊);

        甲.数量 = 3;
        乙.数量 = 4;
        丙.数量 = 99;
        丁.数量 = 25;
        戊.数量 = 183;
        
        甲.标签 = "一阶";
        乙.标签 = "二阶";
        丙.标签 = "三阶";
        丁.标签 = "四阶";
        戊.标签 = "顶级";

        甲.是否选中 = false;
        // Only 乙 is both selected and holding an item; the other four are shown as empty and
        // unselected.
        乙.是否选中 = true;
        丙.是否选中 = false;
        丁.是否选中 = false;
        戊.是否选中 = false;

        甲.是否有物品 = false;
        乙.是否有物品 = true;
        丙.是否有物品 = false;
        丁.是否有物品 = false;
        戊.是否有物品 = false;

        甲.图片名 = "七叶莲";
        乙.图片名 = "七霞莲";
        丙.图片名 = "乌石";
        丁.图片名 = "云精石";
        戊.图片名 = "兰青";
        
        // The count is 1234 while the list has five entries, and nothing ties the two. A grid
        // sized from this value and one sized from 背包物品列表.Count will differ.
        背包格子数 = 1234;
    }

    public int 背包格子数 { get => _背包格子数; set => SetProperty(ref _背包格子数, value); }



    public ObservableList<背包物品视图> 背包物品列表 { get; } = new ObservableList<背包物品视图>();
    /// <summary>
    /// The slot properties are plain auto-properties without SetProperty, so assigning a new object
    /// to a slot raises no change notification. Changing a slot's own fields does notify.
    /// </summary>
    public 背包物品视图 武器 { get; set; } = new 背包物品视图();
    public 背包物品视图 护甲 { get; set; } = new 背包物品视图();
    public 背包物品视图 护手 { get; set; } = new 背包物品视图();
    public 背包物品视图 鞋子 { get; set; } = new 背包物品视图();
    public 背包物品视图 头盔 { get; set; } = new 背包物品视图();
    public 背包物品视图 护肩 { get; set; } = new 背包物品视图();
    public 背包物品视图 护腿 { get; set; } = new 背包物品视图();
    public 背包物品视图 腰带 { get; set; } = new 背包物品视图();
    public 背包物品视图 项链 { get; set; } = new 背包物品视图();
    public 背包物品视图 戒指 { get; set; } = new 背包物品视图();
    /// <summary>
    /// Shared by bag entries and equipment slots, so a field such as 装备类型 or 数量 is filled in for
    /// only one of the two uses.
    /// </summary>
    public class 背包物品视图 : BindableObject
    {
        private ICommand _按钮;
        private string _标签;
        private string _图片名;
        private int _数量;
        private bool _是否选中;
        private bool _是否有物品;
        private string _物品名;
        private string _物品描述;
        private string _装备类型;


        public ICommand 按钮 { get => _按钮; set => SetProperty(ref _按钮, value); }
        public string 标签 { get => _标签; set => SetProperty(ref _标签, value); }
        public string 图片名 { get => _图片名; set => SetProperty(ref _图片名, value); }
        public int 数量 { get => _数量; set => SetProperty(ref _数量, value); }
        public bool 是否选中 { get => _是否选中; set => SetProperty(ref _是否选中, value); }
        public bool 是否有物品 { get => _是否有物品; set => SetProperty(ref _是否有物品, value); }
        public string 物品名 { get => _物品名; set => SetProperty(ref _物品名, value); }
        public string 物品描述 { get => _物品描述; set => SetProperty(ref _物品描述, value); }
        public string 装备类型 { get => _装备类型; set => SetProperty(ref _装备类型, value); }

    }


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
