using System;
using System.Windows.Forms;

namespace PowerNap.UI
{
    /// <summary>
    /// Event Delegate For ThemedCheckbox
    /// </summary>
    /// <param name="source">Source of event</param>
    /// <param name="args">EventArgs</param>
    public delegate void OnCheckedChanged(object source, EventArgs args);

    /// <summary>
    /// Event Delegate For ThemedRadio
    /// </summary>
    /// <param name="source">Source of event</param>
    /// <param name="args">EventArgs</param>
    public delegate void OnRadioChanged(object source, EventArgs args);
}
