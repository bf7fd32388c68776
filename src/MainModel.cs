/*
 * Fills the model with sample data, a list of three groups whose keyed member slots share a few
 * named entries.
 */
using System.Collections.ObjectModel;

namespace IndexedBindingStudy;

public class MainModel : NotifyBase
{
	public ObservableCollection<Group> GroupList { get; set; } = new();

	public MainModel()
	{
		// The list is filled during construction; each further call to Set appends three more
		// groups.
		Set();
	}

	public void Set()
	{
		var name1 = new MemberData{ Name = "Name1" };
		var name2 = new MemberData{ Name = "Name2" };
		var name3 = new MemberData{ Name = "Name3" };
		var name4 = new MemberData{ Name = "Name4" };

		var group1 = new Group{ Title = "Group1" };
        // Keys 1 and 2 hold the same MemberData instance, so a change to its Name shows through
        // both slots.
        group1.MembersA[1] = name1;
        group1.MembersA[2] = name1;
        group1.MembersB[1] = name1;
        group1.MembersB[2] = name1;
		GroupList.Add( group1 );

		var group2 = new Group{ Title = "Group2" };
		group2.MembersA[1] = name2;
        group2.MembersB[1] = name2;
		GroupList.Add( group2 );

		// Group3 only fills MembersA; reading any key of its MembersB returns null.
		var group3 = new Group{ Title = "Group3" };
		group3.MembersA[1] = name3;
		group3.MembersA[2] = name3;
		GroupList.Add( group3 );
	}
}
