/*
 * A named entry whose Name setter raises a notice only when the value changes.
 */
namespace IndexedBindingStudy;

public class MemberData : NotifyBase
{
	private string? _Name;
    public string? Name
    {
        get => _Name;
        set => SetField(ref _Name, value);
    }
}
