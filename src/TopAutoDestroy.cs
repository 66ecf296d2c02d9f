/*
 * After delay seconds, fades the object's CanvasGroup to endValue over second seconds with
 * DOTween. When the fade ends, it removes the object's bound message from 顶部冒泡消息视图. An object
 * without a CanvasGroup is destroyed at once instead.
 */
using System.Collections;
using Peppermint.DataBinding;
using UnityEngine;
using UnityEngine.Scripting;
using DG.Tweening;

public class TopAutoDestroy : MonoBehaviour
{
    public float second = 0.5f;
    public float endValue = 0.5f;
    public float delay = 0.5f;

    void Awake()
    {
    }

    void Start()
    {
        StartCoroutine(StartFade());
    }

    void OnComplete()
    {
        if (gameObject != null)
        {
            // The DataContext's Source must be a MessageViewModel, or this cast throws.
            var message = (顶部冒泡消息视图.MessageViewModel)GetComponent<DataContext>().Source;
            顶部冒泡消息视图.Remove(message);
        }
    }

    IEnumerator StartFade()
    {
        yield return new WaitForSeconds(delay);
        var canvas = GetComponent<CanvasGroup>();
        if(canvas == null){
            Destroy(this.gameObject);
            yield break;
        }
        canvas.DOFade(endValue, second).OnComplete(OnComplete);
    }
}
