using System;

/// <summary>
/// One element of a MenuWindow.
/// </summary>
[Serializable]
public class MenuElement
{
	public bool locked = true;
	public float parameterFloat;

	public virtual void Locked (bool value)
	{
		locked = value;
	}
}
