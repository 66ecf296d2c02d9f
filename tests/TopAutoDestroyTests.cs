/*
 * Builds bubbles whose DataContext points at a message and steps time to check TopAutoDestroy.
 * Nothing changes by 0.4 s. By 1.2 s a bubble with a CanvasGroup has faded to half alpha and its
 * message has left the list. A bubble without one is destroyed instead.
 */
using Peppermint.DataBinding;
using UnityEngine;
using Xunit;

public class TopAutoDestroyTests
{
    /// <summary>
    /// withCanvasGroup decides whether TopAutoDestroy fades the bubble or destroys it.
    /// </summary>
    private static GameObject Bubble(顶部冒泡消息视图.MessageViewModel message, bool withCanvasGroup)
    {
        var bubble = new GameObject("冒泡");
        if (withCanvasGroup)
            bubble.AddComponent<CanvasGroup>();
        bubble.AddComponent<DataContext>().Source = message;
        bubble.AddComponent<TopAutoDestroy>();
        return bubble;
    }

    [Fact]
    public void BubbleFadesAfterTheDelayThenItsMessageLeavesOrWithoutCanvasGroupIsDestroyed()
    {
        var view = Scene.Start<顶部冒泡消息视图>();
        var first = new 顶部冒泡消息视图.MessageViewModel();
        var second = new 顶部冒泡消息视图.MessageViewModel();
        view.消息列表.Add(first);
        view.消息列表.Add(second);
        var bubble = Bubble(first, true);
        var canvas = bubble.GetComponent<CanvasGroup>();
        var bare = Bubble(second, false);

        Scene.Frames(0.4f);
        Assert.Equal(1f, canvas.alpha);
        Assert.Equal(new[] { first, second }, view.消息列表);
        // Unity overloads == so that a destroyed object compares equal to null, which is why == is
        // used here instead of Assert.Null.
        Assert.True(bare != null);

        Scene.Frames(0.8f);
        Assert.Equal(0.5f, canvas.alpha);
        Assert.Equal(new[] { second }, view.消息列表);
        Assert.True(bare == null);
        // The faded bubble still exists even though its message has already been removed.
        Assert.True(bubble != null);
    }
}
