/*
 * Declares COM interop for the Windows component category manager: creating
 * StdComponentCategoriesMgr yields the native object, which is cast to ICatRegister to register or
 * unregister categories for a class.
 */
using System;
using System.Runtime.InteropServices;

namespace Valsafen.DVDProfilerPlugin
{
    internal class CategoryRegistrar
    {
        public CategoryRegistrar()
        {
        }

        #region ICatRegister interface
        /// <summary>
        /// With InterfaceIsIUnknown, calls dispatch by vtable slot, so these methods must keep the
        /// native order; reordering them would invoke the wrong entry.
        /// </summary>
        [ComImport]
        [Guid("0002E012-0000-0000-C000-000000000046")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        internal interface ICatRegister
        {
            void RegisterCategories(
                Int32 cCategories,
                IntPtr rgCategoryInfo);

            void UnRegisterCategories(
                Int32 cCategories,
                IntPtr rgcatid);

            /// <summary>
            /// cCategories tells the native side how many GUIDs to read from rgcatid, so it must
            /// not exceed the array's length.
            /// </summary>
            void RegisterClassImplCategories(
                [In] ref Guid rclsid,
                Int32 cCategories,
                [In, MarshalAs(UnmanagedType.LPArray)] Guid[] rgcatid);

            void UnRegisterClassImplCategories(
                [In] ref Guid rclsid,
                Int32 cCategories,
                [In, MarshalAs(UnmanagedType.LPArray)] Guid[] rgcatid);

            void RegisterClassReqCategories(
                [In] ref Guid rclsid,
                Int32 cCategories,
                [In, MarshalAs(UnmanagedType.LPArray)] Guid[] rgcatid);

            void UnRegisterClassReqCategories(
                [In] ref Guid rclsid,
                Int32 cCategories,
                [In, MarshalAs(UnmanagedType.LPArray)] Guid[] rgcatid);
        }
        #endregion

        /// <summary>
        /// No members are needed; new creates the COM object from this CLSID.
        /// </summary>
        [ComImport]
        [Guid("0002E005-0000-0000-C000-000000000046")]
        internal class StdComponentCategoriesMgr
        {
        }
    }
}
