/*
 * Flag values for ContainerListView.GridLines, where any value other than None turns the base grid
 * lines on.
 */
using System;

namespace SelroTro.Komponenty.TreeList
{
    [Flags]
    public enum GridLines
    {
        None = 0
        ,Horizontal = 1
        ,Vertical = 2
    }
}
