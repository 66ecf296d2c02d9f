/*
 * Exposes a 聚灵阵 level, 灵气 storage, three resource totals and five parallel element groups for
 * binding, and OnStart sets all of them to fixed values. Each property is an int backed by a
 * private field and set through SetProperty, so a bound view updates on change. Each element 金, 木,
 * 水, 火 and 土 has the same three properties: 属性加成, 等级 and 升级所需灵气.
 */
using Peppermint.DataBinding;
using UnityEngine;

public class 修真_灵根视图 : BaseViewModel<修真_灵根视图>
{
    private int _聚灵阵等级;
    private int _灵气储量;
    private int _灵气储量上限;
    private int _木头总量;
    private int _石矿石总量;
    private int _铁矿石总量;

    private int _金属性加成;
    private int _木属性加成;
    private int _水属性加成;
    private int _火属性加成;
    private int _土属性加成;
    private int _金等级;
    private int _木等级;
    private int _水等级;
    private int _火等级;
    private int _土等级;
    private int _金升级所需灵气;
    private int _木升级所需灵气;
    private int _水升级所需灵气;
    private int _火升级所需灵气;
    private int _土升级所需灵气;
    protected override void OnStart()
    {

        聚灵阵等级 = 238;
        // Nothing enforces a relation between 灵气储量 and 灵气储量上限. The setters store any int, so
        // keeping 252 within 999999 depends on whoever writes the values.
        灵气储量 = 252;
        灵气储量上限 = 999999;
        木头总量 = 999999;
        石矿石总量 = 888888;
        铁矿石总量 = 777777;

        // The element groups are independent values, and nothing derives 升级所需灵气 from 等级. For
        // example, 土 at level 1388 still needs only 555.
        金属性加成 = 250;
        木属性加成 = 180;
        水属性加成 = 320;
        火属性加成 = 450;
        土属性加成 = 222;
        金等级 = 48;
        木等级 = 28;
        水等级 = 68;
        火等级 = 128;
        土等级 = 1388;
        金升级所需灵气 = 999;
        木升级所需灵气 = 888;
        水升级所需灵气 = 777;
        火升级所需灵气 = 666;
        土升级所需灵气 = 555;
    }

    /// <summary>
    /// A new resource or element needs a private field and a matching property that calls
    /// SetProperty; a plain auto-property would not notify bound views.
    /// </summary>
    public int 聚灵阵等级 { get => _聚灵阵等级; set => SetProperty(ref _聚灵阵等级, value); }
    public int 灵气储量 { get => _灵气储量; set => SetProperty(ref _灵气储量, value); }
    public int 灵气储量上限 { get => _灵气储量上限; set => SetProperty(ref _灵气储量上限, value); }
    public int 木头总量 { get => _木头总量; set => SetProperty(ref _木头总量, value); }
    public int 石矿石总量 { get => _石矿石总量; set => SetProperty(ref _石矿石总量, value); }
    public int 铁矿石总量 { get => _铁矿石总量; set => SetProperty(ref _铁矿石总量, value); }

    public int 金属性加成 { get => _金属性加成; set => SetProperty(ref _金属性加成, value); }
    public int 木属性加成 { get => _木属性加成; set => SetProperty(ref _木属性加成, value); }
    public int 水属性加成 { get => _水属性加成; set => SetProperty(ref _水属性加成, value); }
    public int 火属性加成 { get => _火属性加成; set => SetProperty(ref _火属性加成, value); }
    public int 土属性加成 { get => _土属性加成; set => SetProperty(ref _土属性加成, value); }
    public int 金等级 { get => _金等级; set => SetProperty(ref _金等级, value); }
    public int 木等级 { get => _木等级; set => SetProperty(ref _木等级, value); }
    public int 水等级 { get => _水等级; set => SetProperty(ref _水等级, value); }
    public int 火等级 { get => _火等级; set => SetProperty(ref _火等级, value); }
    public int 土等级 { get => _土等级; set => SetProperty(ref _土等级, value); }
    public int 金升级所需灵气 { get => _金升级所需灵气; set => SetProperty(ref _金升级所需灵气, value); }
    public int 木升级所需灵气 { get => _木升级所需灵气; set => SetProperty(ref _木升级所需灵气, value); }
    public int 水升级所需灵气 { get => _水升级所需灵气; set => SetProperty(ref _水升级所需灵气, value); }
    public int 火升级所需灵气 { get => _火升级所需灵气; set => SetProperty(ref _火升级所需灵气, value); }
    public int 土升级所需灵气 { get => _土升级所需灵气; set => SetProperty(ref _土升级所需灵气, value); }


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
