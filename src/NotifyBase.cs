/*
 * Base for change notification: derived setters call SetField, which stores a new value and raises
 * PropertyChanged.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace IndexedBindingStudy;

public abstract class NotifyBase : INotifyPropertyChanged
{
	#region Construct
	
	protected NotifyBase() {}
	
	#endregion
	#region Property
	
	public event PropertyChangedEventHandler? PropertyChanged;
	
	#endregion
	#region Method

	protected void OnPropertyChanged( string propertyName )
	{
		PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( propertyName ) );
	}

	protected bool SetField<T>( ref T field, T value, [ CallerMemberName ] string? propertyName = null )
	{
		// An equal value returns false and raises nothing, so setting the same string again fires
		// no event.
		if( EqualityComparer<T>.Default.Equals( field, value ) )
		{
			return false;
		}

		field = value;
		// CallerMemberName supplies the calling setter's property name.
		OnPropertyChanged( propertyName! );

		return true;
	}
	
	#endregion
}
