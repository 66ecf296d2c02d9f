/*
 * View model that fills 人物属性列表 in OnStart with three fixed attribute rows, each with a name and a
 * value. Its other lifecycle hooks are empty.
 */
using Hope.Common.Code;
using Peppermint.DataBinding;
using UnityEngine;
using Photon.Pun;
using Doozy.Runtime.Signals;

public class 修真_人物界面视图: BaseViewModel<修真_人物界面视图>
{
    private void OnEnable()
    {
    }
    private void OnDisable()
    {
    }
    protected override void OnStart()
    {
        //定义用于调用的本地数据
        人物属性视图 一;
        人物属性视图 二;
        人物属性视图 三;
        //将调用的数据填入容器中
        人物属性列表.Add(一 = new 人物属性视图());
        人物属性列表.Add(二 = new 人物属性视图());
        人物属性列表.Add(三 = new 人物属性视图());
        一.属性名称 = "攻击强度";
        一.属性数值 = 123456;
        二.属性名称 = "攻击速度";
        二.属性数值 = 654321;
        三.属性名称 = "防御";
        三.属性数值 = 1234567;
    }
    public override void OnShowStart()
    {
        
    }
    public void OnHide()
    {

    }
    public ObservableList<人物属性视图> 人物属性列表 { get; } = new ObservableList<人物属性视图>();
    /// <summary>
    /// Bindable row that pairs an attribute name with an integer value.
    /// </summary>
    public class 人物属性视图 : BindableObject
    {
         private string _属性名称 = default(string);
         public string 属性名称
         {
             get { return this._属性名称; }
             set { this.SetProperty<string>(ref this._属性名称, value, "属性名称"); }
         }

        private int _属性数值 = default(int);
        public int 属性数值
        {
            get { return this._属性数值; }
            set { this.SetProperty<int>(ref this._属性数值, value, "属性数值"); }
        }
    }
}
