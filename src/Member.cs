/*
 * Maps integer keys to member entries; reading a missing key gives null, and writing adds or
 * replaces.
 */
using System.Collections.Generic;

namespace IndexedBindingStudy;

public class Member
{
	public MemberData? this[ int key ]
	{
		get
		{
			if( Dictionary.TryGetValue( key, out var ret ) == true )
			{
				return ret;
			}
			return null;
		}
		set
		{
			// Writes here raise no change notice.
			Dictionary[ key ] = value!;
		}
	}
	private Dictionary<int, MemberData> Dictionary { get; set; } = new();
}
