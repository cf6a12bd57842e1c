/*
 * Declares the Windows accent-policy interop types. AccentPolicy carries a blur or gradient state
 * together with flags and a colour, and WindowCompositionAttributeData pairs an attribute kind
 * with a pointer to that data and its byte size.
 */
namespace BramezoPanel.Native
{
    internal class WindowEffects
    {
        internal struct AccentPolicy
        {
            public WindowEffects.AccentState AccentState;
            public uint AccentFlags;
            public uint GradientColor;
            public uint AnimationId;
        }

        internal enum AccentState : int
        {
            ACCENT_DISABLED = 0,
            ACCENT_ENABLE_GRADIENT = 1,
            ACCENT_ENABLE_TRANSPARENTGRADIENT = 2,
            ACCENT_ENABLE_BLURBEHIND = 3,
            ACCENT_ENABLE_ACRYLICBLURBEHIND = 4,
            ACCENT_INVALID_STATE = 5
        }

        internal enum WindowCompositionAttribute : int
        {
            WCA_ACCENT_POLICY = 19
        }

        internal struct WindowCompositionAttributeData
        {
            public WindowEffects.WindowCompositionAttribute Attribute;
            /// <summary>
            /// nint follows the native pointer width, so this layout fits both 32-bit and 64-bit
            /// processes.
            /// </summary>
            public nint Data;
            public int SizeOfData; 
        }
    }
}
