/*
 * View model with empty lifecycle hooks; it declares no fields and binds no properties.
 */
using Peppermint.DataBinding;
using UnityEngine;

public class 修真_炼器师视图 : BaseViewModel<修真_炼器师视图>
{
    protected override void OnStart()
    {

        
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
