using System.Collections.Generic;
using System.Linq;
using Doozy.Runtime.Signals;
using Hope.Common.Code;
using MongoDB.Bson;
using Xunit;

public class MainGodBarTests
{
    /// <summary>
    /// The codes are cast to their enum types, so the values are boxed as those enums rather than
    /// as bytes.
    /// </summary>
    private static Dictionary<byte, object> Row(ObjectId id, byte 名字, byte 品质)
    {
        return new Dictionary<byte, object>
        {
            { (byte)ParameterKey.参数1, id },
            { (byte)ParameterKey.参数2, (SmartAdTypeCode)名字 },
            { (byte)ParameterKey.参数3, (QualityTypeCode)品质 },
        };
    }

    /// <summary>
    /// The rows go under 参数1 and the level under 参数2.
    /// </summary>
    private static void PushList(GameServer server, int 等级, params Dictionary<byte, object>[] rows)
    {
        server.Push((byte)SubEventCode.主神宝库_请求列表, new Dictionary<byte, object>
        {
            { (byte)ParameterKey.参数1, rows.ToList() },
            { (byte)ParameterKey.参数2, 等级 },
        });
    }

    [Fact]
    public void PageButtonsSwitchThePageAndLoadItsNode()
    {
        // The listeners are added before the bar exists; after Start and the page-2 button only
        // 人物界面 has arrived, so starting on 首页 sends nothing on these names.
        var signals = new List<string>();
        Signal.AddListener("加载节点", "人物界面", m => signals.Add("人物界面"));
        Signal.AddListener("加载节点", "战斗", m => signals.Add("战斗"));
        var bar = Scene.Start<主神_底部按钮组视图>();
        Assert.Equal(主神底部按钮类型.首页, bar.页面);
        Assert.True(bar.显示美女);

        // 属性 hides 显示美女 and 战斗 shows it again, each page sending its own node signal.
        bar.页面2按钮.Execute();
        Assert.Equal(主神底部按钮类型.属性, bar.页面);
        Assert.False(bar.显示美女);
        Assert.Equal(new[] { "人物界面" }, signals);

        bar.页面3按钮.Execute();
        Assert.Equal(主神底部按钮类型.战斗, bar.页面);
        Assert.True(bar.显示美女);
        Assert.Equal(new[] { "人物界面", "战斗" }, signals);
    }

    [Fact]
    public void VaultMirrorsTheServerListWhileEnabled()
    {
        var server = Scene.Connect();
        var bar = Scene.Start<主神_底部按钮组视图>();
        ObjectId a = ObjectId.GenerateNewId(), b = ObjectId.GenerateNewId(), c = ObjectId.GenerateNewId();

        // Row(b, 4, 5) shows that 名字 is the name code's ToString, "4", and that 品质 is the quality
        // code unchanged.
        PushList(server, 3, Row(a, 1, 2), Row(b, 4, 5));
        Assert.Equal(new[] { a, b }, bar.物品列表.Select(p => p.Id));
        Assert.Equal(((SmartAdTypeCode)4).ToString(), bar.物品列表[1].名字);
        Assert.Equal((QualityTypeCode)5, bar.物品列表[1].品质);
        Assert.Equal(3, bar.空间等级);

        server.Push((byte)SubEventCode.主神宝库_添加物资, Row(c, 7, 1));
        Assert.Equal(new[] { a, b, c }, bar.物品列表.Select(p => p.Id));

        // Deletion goes by id alone: a's zeroed fields don't matter, and an unknown id changes
        // nothing.
        server.Push((byte)SubEventCode.主神宝库_删除物资, Row(a, 0, 0));
        server.Push((byte)SubEventCode.主神宝库_删除物资, Row(ObjectId.GenerateNewId(), 0, 0));
        Assert.Equal(new[] { b, c }, bar.物品列表.Select(p => p.Id));

        // While the bar is inactive, neither an add nor an empty list with level 9 changes
        // anything, so the items stay b, c and the level stays 3.
        bar.gameObject.SetActive(false);
        server.Push((byte)SubEventCode.主神宝库_添加物资, Row(a, 1, 1));
        PushList(server, 9);
        Assert.Equal(new[] { b, c }, bar.物品列表.Select(p => p.Id));
        Assert.Equal(3, bar.空间等级);
    }

    [Fact]
    public void RowButtonBuysItsItemWithTheEcpmAtClickTime()
    {
        var server = Scene.Connect();
        var bar = Scene.Start<主神_底部按钮组视图>();
        ObjectId a = ObjectId.GenerateNewId(), b = ObjectId.GenerateNewId();
        // The eCPM is 1 when the list arrives and 2.5 at the click, and the buy carries 2.5.
        JavaManager.LastEcpmValue = 1;
        PushList(server, 1, Row(a, 1, 1), Row(b, 2, 2));
        JavaManager.LastEcpmValue = 2.5;

        bar.物品列表[1].按钮.Execute();

        // Single also shows that the list push itself sends no operation.
        var buy = Assert.Single(server.Operations);
        Assert.Equal((byte)OperationEventCode.主神宝库_购买, buy.OperationCode);
        Assert.Equal(b, buy.Parameters[(byte)ParameterKey.参数1]);
        Assert.Equal(2.5, buy.Parameters[(byte)ParameterKey.参数2]);
    }

    [Fact]
    public void VaultButtonsSendTheirOperations()
    {
        var server = Scene.Connect();
        var bar = Scene.Start<主神_底部按钮组视图>();

        bar.清空按钮.Execute();
        bar.升级按钮.Execute();
        bar.详情按钮.Execute();

        // Each button sends its own code, in click order, with an empty parameter dictionary.
        Assert.Equal(new[] { OperationEventCode.主神宝库_清空, OperationEventCode.主神宝库_升级, OperationEventCode.主神宝库_详情 },
            server.Operations.Select(p => (OperationEventCode)p.OperationCode));
        Assert.All(server.Operations, p => Assert.Empty(p.Parameters));
    }
}
