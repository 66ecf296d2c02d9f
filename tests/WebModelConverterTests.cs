/*
 * ConvertToSingle copies data.attributes onto the fields of T and ignores other members such as
 * id. It gives a new T when data or the whole text is null. ConvertToList keeps the array order,
 * gives a null element where attributes is null, and returns an empty list when there is no data.
 */
using Xunit;

public class WebModelConverterTests
{
    public class 物品
    {
        public string 名字;
        public int 数量;
    }

    [Fact]
    public void ConvertToSingleReadsTheAttributesAndGivesANewTForNoData()
    {
        var single = WebModelConverter.ConvertToSingle<物品>("{\"data\":{\"id\":7,\"attributes\":{\"名字\":\"灵草\",\"数量\":3}}}");
        Assert.Equal("灵草", single.名字);
        Assert.Equal(3, single.数量);

        Assert.Null(WebModelConverter.ConvertToSingle<物品>("{\"data\":null}").名字);
        // A new T rather than null is returned here, so the field access does not throw.
        Assert.Null(WebModelConverter.ConvertToSingle<物品>("null").名字);
    }

    [Fact]
    public void ConvertToListKeepsOrderAndNullAttributesAndGivesAnEmptyListForNoData()
    {
        var list = WebModelConverter.ConvertToList<物品>("{\"data\":[{\"attributes\":{\"名字\":\"灵草\",\"数量\":3}},{\"attributes\":null},{\"attributes\":{\"名字\":\"乌石\"}}]}");

        Assert.Equal(3, list.Count);
        Assert.Equal("灵草", list[0].名字);
        Assert.Null(list[1]);
        // 数量 is absent from this element's attributes, so only 名字 is checked.
        Assert.Equal("乌石", list[2].名字);

        Assert.Empty(WebModelConverter.ConvertToList<物品>("{\"data\":null}"));
        Assert.Empty(WebModelConverter.ConvertToList<物品>("null"));
    }
}
