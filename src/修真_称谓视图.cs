/*
 * View model whose lifecycle methods all have empty bodies; it carries no state for binding.
 */
using Peppermint.DataBinding;
using UnityEngine;

public class 修真_称谓视图 : BaseViewModel<修真_称谓视图>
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
