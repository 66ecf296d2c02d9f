/*
 * Holds 师门贡献 and 师门职位 as bindable properties, set to fixed values in OnStart. These fields are
 * separate from the same-named fields on other view models.
 */
using Peppermint.DataBinding;
using UnityEngine;

public class 修真_师门视图 : BaseViewModel<修真_师门视图>
{
    private int _师门贡献;
    private string _师门职位;
    protected override void OnStart()
    {
        
        师门贡献 = 20230320;
        师门职位 = "无敌金坷垃";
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
