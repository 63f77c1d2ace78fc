using System;
using System.Text;
using DriftwoodIsland.Data;
using Xunit;

/// <summary>DescriptionInfo's texts stay out of the data and are back on the object after it is written.</summary>
public class DescriptionInfoTests
{
    [Fact]
    public void OnlyTheIdsAreSavedAndTheTextsStay()
    {
        var info = new DescriptionInfo { Title = "Shipwreck", Description = "Washed ashore", Subtitle = "Day one", TitleId = 7, DescriptionId = 8, SubtitleId = 9 };

        byte[] data = Model.Save(new Item { Id = "bottle", DescriptionInfo = info });
        var loaded = Model.Load<Item>(data).DescriptionInfo;

        Assert.DoesNotContain("Shipwreck", Encoding.UTF8.GetString(data));
        Assert.Equal(("Shipwreck", "Washed ashore", "Day one"), (info.Title, info.Description, info.Subtitle));
        Assert.Equal((7, 8, 9), (loaded.TitleId, loaded.DescriptionId, loaded.SubtitleId));
        Assert.Null(loaded.Title);
    }
}
