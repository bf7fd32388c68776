/*
 * Checks that a new MainModel fills three titled groups whose MembersA and MembersB lists hold
 * shared member objects at given indexes. It also checks that renaming one member raises a single
 * "Name" change, seen through every slot.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace IndexedBindingStudy.Tests;

public class MainModelTests
{
    [Fact]
    public void Start_PlacesTheSampleGroups()
    {
        var model = new MainModel();

        Assert.Equal(new[] { "Group1", "Group2", "Group3" }, model.GroupList.Select(g => g.Title));

        var group1 = model.GroupList[0];
        var name1 = group1.MembersA[1];
        Assert.Equal("Name1", name1?.Name);
        // Assert.Same compares references, so one Name1 object fills indexes 1 and 2 of both
        // lists.
        Assert.Same(name1, group1.MembersA[2]);
        Assert.Same(name1, group1.MembersB[1]);
        Assert.Same(name1, group1.MembersB[2]);

        var group2 = model.GroupList[1];
        Assert.Equal("Name2", group2.MembersA[1]?.Name);
        Assert.Same(group2.MembersA[1], group2.MembersB[1]);
        // Group2 leaves index 2 empty in both lists.
        Assert.Null(group2.MembersA[2]);
        Assert.Null(group2.MembersB[2]);

        var group3 = model.GroupList[2];
        Assert.Equal("Name3", group3.MembersA[1]?.Name);
        Assert.Same(group3.MembersA[1], group3.MembersA[2]);
        // Group3's MembersB exists but is empty at index 1.
        Assert.NotNull(group3.MembersB);
        Assert.Null(group3.MembersB[1]);
    }

    [Fact]
    public void Rename_ShowsInEveryPlaceHoldingTheMember()
    {
        var group1 = new MainModel().GroupList[0];
        var changed = new List<string?>();
        // The handler is attached through a different slot than the one renamed, so an event
        // proves the slots share one object.
        group1.MembersB[2]!.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        group1.MembersA[1]!.Name = "Renamed";
        Assert.Equal("Renamed", group1.MembersB[2]!.Name);
        Assert.Equal(new[] { "Name" }, changed);

        // Setting the same name again must raise nothing, leaving one entry.
        group1.MembersA[1]!.Name = "Renamed";
        Assert.Single(changed);
    }
}
