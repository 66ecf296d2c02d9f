/*
 * Clicking the sender's UIButton sends one operation to the connected server for each click, using
 * the value Code has at that click. After the GameObject is destroyed, further clicks send
 * nothing.
 */
using System.Linq;
using Doozy.Runtime.UIManager.Components;
using Hope.Common.Code;
using UnityEngine;
using Xunit;

public class SubOperationSenderTests
{
    [Fact]
    public void ClickSendsTheOperationNamedByCodeUntilDestroyed()
    {
        var server = Scene.Connect();
        var sender = Scene.Start<SubOperationSender>();
        var button = sender.GetComponent<UIButton>();

        sender.Code = "主神宝库_升级";
        button.Click();
        sender.Code = "主神宝库_详情";
        button.Click();
        Object.Destroy(sender.gameObject);
        // Object.Destroy is deferred in Unity, so a frame runs before the last click.
        Engine.Frame(0.1f);
        button.Click();

        Assert.Equal(new[] { OperationEventCode.主神宝库_升级, OperationEventCode.主神宝库_详情 },
            server.Operations.Select(p => (OperationEventCode)p.OperationCode));
    }
}
