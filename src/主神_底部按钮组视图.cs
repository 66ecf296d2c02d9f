/*
 * View model for the bottom button bar and an item list. OnEnable subscribes three NetworkFactory
 * sub-event handlers and OnDisable removes them. The list handler rebuilds 物品列表 and sets 空间等级,
 * while the add and delete handlers change one row, matched by ObjectId. Each row holds a command
 * that sends a 购买 operation with its Id. OnStart builds the bar's commands and selects 首页. The
 * page commands set 页面, toggle 显示美女 and send a "加载节点" signal.
 */
using Hope.Common.Code;
using MongoDB.Bson;
using Peppermint.DataBinding;
using UnityEngine;
using System.Linq;
using ExitGames.Client.Photon;
using Doozy.Runtime.Signals;
using System.Collections;
using System.Collections.Generic;

public class 主神_底部按钮组视图: BaseViewModel<主神_底部按钮组视图>
{
    /// <summary>
    /// One bindable row. Id is a plain field with no change notification; it is used only to find
    /// the row on delete and to send it on purchase.
    /// </summary>
    public class ItemViewModel : BindableObject
    {
        public ObjectId Id;
        private string _名字 = default(string);
        private QualityTypeCode _品质 = default(QualityTypeCode);
        private ICommand _按钮 = default(ICommand);

        public string 名字
        {
            get { return this._名字; }
            set { this.SetProperty<string>(ref this._名字, value, "名字"); }
        }

        public QualityTypeCode 品质
        {
            get { return this._品质; }
            set { this.SetProperty<QualityTypeCode>(ref this._品质, value, "品质"); }
        }

        public ICommand 按钮
        {
            get { return this._按钮; }
            set { this.SetProperty<ICommand>(ref this._按钮, value, "按钮"); }
        }
    }

    private 主神底部按钮类型 _页面 = default(主神底部按钮类型);
    public 主神底部按钮类型 页面
    {
        get { return this._页面; }
        set { this.SetProperty<主神底部按钮类型>(ref this._页面, value, "页面"); }
    }

    private ICommand _详情按钮 = default(ICommand);
    public ICommand 详情按钮
    {
        get { return this._详情按钮; }
        set { this.SetProperty<ICommand>(ref this._详情按钮, value, "详情按钮"); }
    }

    private ICommand _升级按钮 = default(ICommand);
    public ICommand 升级按钮
    {
        get { return this._升级按钮; }
        set { this.SetProperty<ICommand>(ref this._升级按钮, value, "升级按钮"); }
    }

    private ICommand _清空按钮 = default(ICommand);
    public ICommand 清空按钮
    {
        get { return this._清空按钮; }
        set { this.SetProperty<ICommand>(ref this._清空按钮, value, "清空按钮"); }
    }

    private int _空间等级 = default(int);
    public int 空间等级
    {
        get { return this._空间等级; }
        set { this.SetProperty<int>(ref this._空间等级, value, "空间等级"); }
    }

    private ICommand _页面1按钮 = default(ICommand);
    public ICommand 页面1按钮
    {
        get { return this._页面1按钮; }
        set { this.SetProperty<ICommand>(ref this._页面1按钮, value, "页面1按钮"); }
    }

    private ICommand _页面2按钮 = default(ICommand);
    public ICommand 页面2按钮
    {
        get { return this._页面2按钮; }
        set { this.SetProperty<ICommand>(ref this._页面2按钮, value, "页面2按钮"); }
    }

    private ICommand _页面3按钮 = default(ICommand);
    public ICommand 页面3按钮
    {
        get { return this._页面3按钮; }
        set { this.SetProperty<ICommand>(ref this._页面3按钮, value, "页面3按钮"); }
    }

    private bool _显示美女 = default(bool);
    public bool 显示美女
    {
        get { return this._显示美女; }
        set { this.SetProperty<bool>(ref this._显示美女, value, "显示美女"); }
    }

    /// <summary>
    /// The list instance never changes; the handlers change it in place, so bindings keep pointing
    /// at the same list.
    /// </summary>
    ObservableList<ItemViewModel> _物品列表 = new ObservableList<ItemViewModel>();
    public ObservableList<ItemViewModel> 物品列表 { get { return _物品列表; } }

    private void OnEnable()
    {
        // Each subscription here has a matching removal in OnDisable using the same method, so a
        // disabled view gets no events.
        NetworkFactory.AddSubEventListener(SubEventCode.主神宝库_请求列表, On主神宝库_请求列表);
        NetworkFactory.AddSubEventListener(SubEventCode.主神宝库_删除物资, On主神宝库_删除物资);
        NetworkFactory.AddSubEventListener(SubEventCode.主神宝库_添加物资, On主神宝库_添加物资);
    }

    private void On主神宝库_添加物资(EventData response)
    {
        // Key 参数1 holds the id, 参数2 a SmartAdTypeCode that becomes the display name, and 参数3 the
        // quality. The list handler reads the same keys from each entry.
        GameUtils.TryReadDic<ObjectId>(response.Parameters, (byte)ParameterKey.参数1, out ObjectId guid);
        GameUtils.TryReadDic<SmartAdTypeCode>(response.Parameters, (byte)ParameterKey.参数2, out SmartAdTypeCode 名字);
        GameUtils.TryReadDic<QualityTypeCode>(response.Parameters, (byte)ParameterKey.参数3, out QualityTypeCode 品质);

        var vm = new ItemViewModel();
        vm.Id = guid;
        // The name is the enum member's name from ToString, or its number if the value is not a
        // defined member.
        vm.名字 = 名字.ToString();
        vm.品质 = 品质;
        // The lambda captures this vm, so each row's command buys that row's Id.
        vm.按钮 = new DelegateCommand(() =>
        {
            this.点击物品(vm);
        }, null);

        物品列表.Add(vm);
    }

    private void On主神宝库_删除物资(EventData response)
    {
        GameUtils.TryReadDic<ObjectId>(response.Parameters, (byte)ParameterKey.参数1, out ObjectId guid);
        // Only the first row with a matching Id is removed. An unknown Id changes nothing.
        var item = 物品列表.FirstOrDefault(p => p.Id == guid);
        if (item != null)
        {
            物品列表.Remove(item);
        }
    }

    private void OnDisable()
    {
        NetworkFactory.RemoveSubEventListener(SubEventCode.主神宝库_请求列表, On主神宝库_请求列表);
        NetworkFactory.RemoveSubEventListener(SubEventCode.主神宝库_删除物资, On主神宝库_删除物资);
        NetworkFactory.RemoveSubEventListener(SubEventCode.主神宝库_添加物资, On主神宝库_添加物资);
    }

    private void On主神宝库_请求列表(EventData response)
    {
        // 参数1 is a list of per-item dictionaries and 参数2 is the storage level.
        GameUtils.TryReadDic<IList>(response.Parameters, (byte)ParameterKey.参数1, out IList list);
        GameUtils.TryReadDic<int>(response.Parameters, (byte)ParameterKey.参数2, out int 等级);
        // Clearing first makes the list mirror the server's full list rather than append to it.
        物品列表.Clear();
        // Every entry must be a Dictionary<byte, object>, or the foreach cast throws.
        foreach (Dictionary<byte, object> data in list)
        {
            GameUtils.TryReadDic<ObjectId>(data, (byte)ParameterKey.参数1, out ObjectId guid);
            GameUtils.TryReadDic<SmartAdTypeCode>(data, (byte)ParameterKey.参数2, out SmartAdTypeCode 名字);
            GameUtils.TryReadDic<QualityTypeCode>(data, (byte)ParameterKey.参数3, out QualityTypeCode 品质);

            var vm = new ItemViewModel();
            vm.Id = guid;
            vm.名字 = 名字.ToString();
            vm.品质 = 品质;
            vm.按钮 = new DelegateCommand(() =>
            {
                this.点击物品(vm);
            }, null);

            物品列表.Add(vm);
        }
        空间等级 = 等级;
    }

    private void 点击物品(ItemViewModel vm)
    {
        // The payload is the item Id followed by JavaManager.LastEcpmValue, in that order.
        NetworkFactory.SendOperationEvent(OperationEventCode.主神宝库_购买, new object[] { vm.Id, JavaManager.LastEcpmValue});
    }

    protected override void OnStart()
    {
        详情按钮 = new DelegateCommand(点击详情按钮);
        升级按钮 = new DelegateCommand(点击升级按钮);
        清空按钮 = new DelegateCommand(点击清空按钮);
        页面1按钮 = new DelegateCommand(() => { 点击页面切换(主神底部按钮类型.首页); });
        页面2按钮 = new DelegateCommand(() => { 点击页面切换(主神底部按钮类型.属性); });
        页面3按钮 = new DelegateCommand(() => { 点击页面切换(主神底部按钮类型.战斗); });

        // Matches the 首页 case of 点击页面切换 but sends no "加载节点" signal.
        页面 = 主神底部按钮类型.首页;
        显示美女 = true;
    }

    private void 点击页面切换(主神底部按钮类型 t)
    {
        页面 = t;
        // 属性 hides 显示美女, while 首页 and 战斗 show it. Any other value changes only 页面 and sends no
        // signal.
        switch (t)
        {
            case 主神底部按钮类型.首页:
                显示美女 = true;
                Signal.Send("加载节点", "首页", "");
                break;
            case 主神底部按钮类型.属性:
                显示美女 = false;
                Signal.Send("加载节点", "人物界面", "");
                break;
            case 主神底部按钮类型.战斗:
                显示美女 = true;
                Signal.Send("加载节点", "战斗", "");
                break;
        }
    }

    /// <summary>
    /// The 清空, 升级 and 详情 buttons each send a bare operation code with no payload.
    /// </summary>
    private void 点击清空按钮()
    {
        NetworkFactory.SendOperationEvent(OperationEventCode.主神宝库_清空);
    }
    
    private void 点击升级按钮()
    {
        NetworkFactory.SendOperationEvent(OperationEventCode.主神宝库_升级);
    }

    private void 点击详情按钮()
    {
        NetworkFactory.SendOperationEvent(OperationEventCode.主神宝库_详情);
    }

    public override void OnShowStart()
    {

    }
}
