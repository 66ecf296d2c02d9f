using Hope.Common.Code;
using Peppermint.DataBinding;

/// <summary>
/// View model for five techniques. Each technique has four bindable properties: its element, a 加成
/// value, a 灵根加成 value and the 灵气 needed to upgrade it. OnStart assigns fixed values to all twenty
/// properties. The other hooks are empty, so nothing changes them afterwards.
/// </summary>
public class 修真_功法视图: BaseViewModel<修真_功法视图>
{
    /// <summary>
    /// The elements are stored as bytes in declared order, 0 to 4. default(功法五行属性) is therefore
    /// 金属性, which every element property reads before OnStart runs.
    /// </summary>
    public enum 功法五行属性: byte
    {
        金属性,
        木属性,
        水属性,
        火属性,
        土属性,
    }
    /// <summary>
    /// Every technique repeats the same four-property pattern (element, 加成, 灵根加成, upgrade cost).
    /// Each setter goes through SetProperty with the property's own name, so the name string must
    /// match the property for bindings to update.
    /// </summary>
    private 功法五行属性 _御剑术所属属性 = default(功法五行属性);
    public 功法五行属性 御剑术所属属性
    {
        get { return this._御剑术所属属性; }
        set { this.SetProperty<功法五行属性>(ref this._御剑术所属属性, value, "御剑术所属属性"); }
    }
    private int _御剑术加成 = default(int);
    public int 御剑术加成
    {
        get { return this._御剑术加成; }
        set { this.SetProperty<int>(ref this._御剑术加成, value, "御剑术加成"); }
    }
    private int _御剑术灵根加成 = default(int);
    public int 御剑术灵根加成
    {
        get { return this._御剑术灵根加成; }
        set { this.SetProperty<int>(ref this._御剑术灵根加成, value, "御剑术灵根加成"); }
    }
    private int _御剑术升级所需灵气 = default(int);
    public int 御剑术升级所需灵气
    {
        get { return this._御剑术升级所需灵气; }
        set { this.SetProperty<int>(ref this._御剑术升级所需灵气, value, "御剑术升级所需灵气"); }
    }
    /// <summary>
    /// Despite its name, 金之守盾 is given 土属性 in OnStart, not 金属性.
    /// </summary>
    private 功法五行属性 _金之守盾所属属性 = default(功法五行属性);
    public 功法五行属性 金之守盾所属属性
    {
        get { return this._金之守盾所属属性; }
        set { this.SetProperty<功法五行属性>(ref this._金之守盾所属属性, value, "金之守盾所属属性"); }
    }
    private int _金之守盾加成 = default(int);
    public int 金之守盾加成
    {
        get { return this._金之守盾加成; }
        set { this.SetProperty<int>(ref this._金之守盾加成, value, "金之守盾加成"); }
    }
    private int _金之守盾灵根加成 = default(int);
    /// <summary>
    /// The 灵根加成 values set in OnStart range from 15 to 80, one per technique.
    /// </summary>
    public int 金之守盾灵根加成
    {
        get { return this._金之守盾灵根加成; }
        set { this.SetProperty<int>(ref this._金之守盾灵根加成, value, "金之守盾灵根加成"); }
    }
    private int _金之守盾升级所需灵气 = default(int);
    /// <summary>
    /// The largest upgrade cost set here is 1000000, well within int range.
    /// </summary>
    public int 金之守盾升级所需灵气
    {
        get { return this._金之守盾升级所需灵气; }
        set { this.SetProperty<int>(ref this._金之守盾升级所需灵气, value, "金之守盾升级所需灵气"); }
    }
    private 功法五行属性 _如燕法诀所属属性 = default(功法五行属性);
    public 功法五行属性 如燕法诀所属属性
    {
        get { return this._如燕法诀所属属性; }
        set { this.SetProperty<功法五行属性>(ref this._如燕法诀所属属性, value, "如燕法诀所属属性"); }
    }
    private int _如燕法诀加成 = default(int);
    public int 如燕法诀加成
    {
        get { return this._如燕法诀加成; }
        set { this.SetProperty<int>(ref this._如燕法诀加成, value, "如燕法诀加成"); }
    }
    private int _如燕法诀灵根加成 = default(int);
    public int 如燕法诀灵根加成
    {
        get { return this._如燕法诀灵根加成; }
        set { this.SetProperty<int>(ref this._如燕法诀灵根加成, value, "如燕法诀灵根加成"); }
    }
    private int _如燕法诀升级所需灵气 = default(int);
    public int 如燕法诀升级所需灵气
    {
        get { return this._如燕法诀升级所需灵气; }
        set { this.SetProperty<int>(ref this._如燕法诀升级所需灵气, value, "如燕法诀升级所需灵气"); }
    }
    private 功法五行属性 _嗜血心诀所属属性 = default(功法五行属性);
    public 功法五行属性 嗜血心诀所属属性
    {
        get { return this._嗜血心诀所属属性; }
        set { this.SetProperty<功法五行属性>(ref this._嗜血心诀所属属性, value, "嗜血心诀所属属性"); }
    }
    private int _嗜血心诀加成 = default(int);
    public int 嗜血心诀加成
    {
        get { return this._嗜血心诀加成; }
        set { this.SetProperty<int>(ref this._嗜血心诀加成, value, "嗜血心诀加成"); }
    }
    private int _嗜血心诀灵根加成 = default(int);
    public int 嗜血心诀灵根加成
    {
        get { return this._嗜血心诀灵根加成; }
        set { this.SetProperty<int>(ref this._嗜血心诀灵根加成, value, "嗜血心诀灵根加成"); }
    }
    private int _嗜血心诀升级所需灵气 = default(int);
    public int 嗜血心诀升级所需灵气
    {
        get { return this._嗜血心诀升级所需灵气; }
        set { this.SetProperty<int>(ref this._嗜血心诀升级所需灵气, value, "嗜血心诀升级所需灵气"); }
    }
    /// <summary>
    /// 无相心经 is the only technique given 金属性, so it is also the only one whose element looks
    /// unchanged after OnStart.
    /// </summary>
    private 功法五行属性 _无相心经所属属性 = default(功法五行属性);
    public 功法五行属性 无相心经所属属性
    {
        get { return this._无相心经所属属性; }
        set { this.SetProperty<功法五行属性>(ref this._无相心经所属属性, value, "无相心经所属属性"); }
    }
    private int _无相心经加成 = default(int);
    public int 无相心经加成
    {
        get { return this._无相心经加成; }
        set { this.SetProperty<int>(ref this._无相心经加成, value, "无相心经加成"); }
    }
    private int _无相心经灵根加成 = default(int);
    public int 无相心经灵根加成
    {
        get { return this._无相心经灵根加成; }
        set { this.SetProperty<int>(ref this._无相心经灵根加成, value, "无相心经灵根加成"); }
    }
    private int _无相心经升级所需灵气 = default(int);
    public int 无相心经升级所需灵气
    {
        get { return this._无相心经升级所需灵气; }
        set { this.SetProperty<int>(ref this._无相心经升级所需灵气, value, "无相心经升级所需灵气"); }
    }
    private void OnEnable()
    {
    
    }
    private void OnDisable()
    {
    
    }
    /// <summary>
    /// Each of the five techniques gets a different element, so all five enum members are used
    /// once. Every 加成 is 10, while 灵根加成 and upgrade cost vary per technique.
    /// </summary>
    protected override void OnStart()
    {
        御剑术所属属性 = 功法五行属性.水属性;
        御剑术加成 = 10; 
        御剑术灵根加成 = 25;
        御剑术升级所需灵气 = 8542; 
        金之守盾所属属性 = 功法五行属性.土属性;
        金之守盾加成 = 10; 
        金之守盾灵根加成 = 50;
        金之守盾升级所需灵气 = 1000000; 
        如燕法诀所属属性 = 功法五行属性.木属性;
        如燕法诀加成 = 10; 
        如燕法诀灵根加成 = 65;
        如燕法诀升级所需灵气 = 9527; 
        嗜血心诀所属属性 = 功法五行属性.火属性;
        嗜血心诀加成 = 10; 
        嗜血心诀灵根加成 = 80;
        嗜血心诀升级所需灵气 = 1234; 
        无相心经所属属性 = 功法五行属性.金属性;
        无相心经加成 = 10; 
        无相心经灵根加成 = 15;
        无相心经升级所需灵气 = 1314; 
    }
    public override void OnShowStart()
    {

    }
    public void OnHide()
    {

    }
}
