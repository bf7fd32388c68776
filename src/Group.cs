/*
 * A group's title raises change notices when set, and it holds two keyed member collections: one
 * built up front and one created lazily on first read.
 */
namespace IndexedBindingStudy;

public class Group : NotifyBase
{
    private string? _Title;
    public string? Title 
    {
        get => _Title;
        set => SetField(ref _Title, value);
    }

    public Member MembersA { get; set; } = new Member();

    private Member? _membersB;
    public Member MembersB 
    { 
        get 
        {
            // Because of this check, reading MembersB never returns null; if null is assigned, a
            // fresh empty collection is created on the next read.
            if (_membersB == null)
            {
                _membersB = new Member();
            }
            return _membersB;
        } 
        set
        {
            _membersB = value;
        }
    }
}
