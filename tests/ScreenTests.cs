/*
 * Starts each view type with Scene.Start and checks the values it already holds right after start,
 * without any further calls. For the last five views only identity is checked: the object Start
 * returns must be the one the type publishes as its static Instance. The second test checks that a
 * bottom bar button command moves CurrentPage and raises exactly one PropertyChanged for it.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class ScreenTests
{
    [Fact]
    public void EachCultivationScreenFillsWhatItShowsWhenStarted()
    {
        var 功法 = Scene.Start<修真_功法视图>();
        Assert.Equal(修真_功法视图.功法五行属性.水属性, 功法.御剑术所属属性);
        Assert.Equal(1000000, 功法.金之守盾升级所需灵气);
        Assert.Equal(修真_功法视图.功法五行属性.金属性, 功法.无相心经所属属性);

        var 任职处 = Scene.Start<修真_任职处视图>();
        // Comparing the projected sequence checks both the count and the order of the list, not
        // just which entries it contains.
        Assert.Equal(new[] { "内门弟子", "内门女弟子", "内门御姐弟子" }, 任职处.任职内容列表.Select(p => p.职位));
        Assert.Equal(886, 任职处.任职内容列表[2].所需贡献);

        var 任务厅 = Scene.Start<修真_任务厅视图>();
        Assert.Equal(new[] { 5, 999, 99999 }, 任务厅.任务内容列表.Select(p => p.任务奖励));
        Assert.Equal("老方丈", 任务厅.任务内容列表[2].需求职位);

        Assert.Equal("无敌金坷垃", Scene.Start<修真_师门视图>().师门职位);
        Assert.Equal(1388, Scene.Start<修真_灵根视图>().土等级);

        var 背包 = Scene.Start<修真_背包视图>();
        Assert.Equal(1234, 背包.背包格子数);
        Assert.Equal(new[] { 3, 4, 99, 25, 183 }, 背包.背包物品列表.Select(p => p.数量));
        Assert.Equal("飞剑", 背包.武器.图片名);
        Assert.False(背包.护腿.是否有物品);

        var 商店 = Scene.Start<修真_商店视图>();
        Assert.Equal(new[] { "灵草", "大补丸", "补肾灵", "大裤衩", "大保健" }, 商店.商店物品列表.Select(p => p.物品名));

        var 人物界面 = Scene.Start<修真_人物界面视图>();
        // Single throws if no entry, or more than one entry, has the name 防御, so this also checks
        // that the name is unique.
        Assert.Equal(1234567, 人物界面.人物属性列表.Single(p => p.属性名称 == "防御").属性数值);

        var 练功房 = Scene.Start<修真_练功房视图>();
        Assert.Equal(new[] { "一", "二", "三" }, 练功房.练功房内容列表.Select(p => p.房号));
        Assert.Equal(20230320, 练功房.师门贡献);

        var 炼丹师 = Scene.Start<修真_炼丹师视图>();
        Assert.Equal(846, 炼丹师.炼丹炉等级);
        Assert.Equal("金坷垃", 炼丹师.丹药物品列表[2].丹药名);

        // Assert.Same checks reference identity, so a copy with equal values would fail.
        Assert.Same(Scene.Start<修真_游历视图>(), 修真_游历视图.Instance);
        Assert.Same(Scene.Start<修真_潜修视图>(), 修真_潜修视图.Instance);
        Assert.Same(Scene.Start<修真_称谓视图>(), 修真_称谓视图.Instance);
        Assert.Same(Scene.Start<修真_炼器师视图>(), 修真_炼器师视图.Instance);
        Assert.Same(Scene.Start<修真_血脉进化视图>(), 修真_血脉进化视图.Instance);
    }

    [Fact]
    public void BottomBarButtonSetsCurrentPageAndTellsTheBindings()
    {
        var 底部按钮组 = Scene.Start<修真_底部按钮组视图>();
        // The starting page is 页面1, so reaching 页面4 below is a real change of value.
        Assert.Equal(修真_底部按钮组视图.PageType.页面1, 底部按钮组.CurrentPage);
        var changed = new List<string>();
        // The handler is attached after start, so only notifications raised by the button are
        // recorded.
        底部按钮组.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

        底部按钮组.按钮4.Execute();

        Assert.Equal(修真_底部按钮组视图.PageType.页面4, 底部按钮组.CurrentPage);
        // Exact list equality fails on any extra notification, for example one raised for a
        // different property.
        Assert.Equal(new[] { "CurrentPage" }, changed);
    }
}
