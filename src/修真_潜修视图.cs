/*
 * View model with empty lifecycle hooks only; it holds no state of its own and exposes nothing for
 * binding.
 */
using Peppermint.DataBinding;
using UnityEngine;

public class 修真_潜修视图 : BaseViewModel<修真_潜修视图>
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
