/*
 * Tests both MiniJSON helpers: writing a dictionary of wrapped values as one JSON object, and
 * reading a JSON array back into wrapped items.
 */
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppSystem;
using Il2CppSystem.Collections.Generic;
using UnityEngine.Purchasing.MiniJSON;
using Xunit;

public class MiniJsonExtensionsTests
{
    [Fact]
    public void ToJsonWritesEachEntry()
    {
        var dict = new Dictionary<string, Object> { ["name"] = new("gem"), ["count"] = new(3) };
        Assert.Equal("{\"name\":\"gem\",\"count\":3}", dict.toJson());
    }

    [Fact]
    public void ArrayListFromJsonReadsItems()
    {
        var list = "[1, \"two\"]".ArrayListFromJson();
        Assert.Equal(new[] { "1", "two" }, list.Select(item => item.ToString()));
        // A non-array root gives null, and truncated JSON must surface as Il2CppException.
        Assert.Null("{}".ArrayListFromJson());
        Assert.Throws<Il2CppException>(() => "[1,".ArrayListFromJson());
    }
}
