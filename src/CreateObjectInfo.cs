/*
 * Holds a description of an object to be created: either a Type, or a full type name with a file
 * name and image name, along with parameter types and values and three flags. Each member is a
 * plain field behind a get/set property with no checks, so callers can fill or change any part
 * after construction.
 */
using System;

namespace Torvoza.Report.Main
{
    /// <summary>
    /// 窗体列表加载信息
    /// </summary>
    public class CreateObjectInfo
    {
        private Type _Type = null;
        /// <summary>
        /// Both arrays stay null unless given; the constructors and setters store the caller's
        /// array references, so later changes to those arrays show through here.
        /// </summary>
        private Type[] _ParameterType = null;
        private object[] _ParameterValue = null;
        /// <summary>
        /// These flags start false and no constructor sets them; only the property setters change
        /// them.
        /// </summary>
        private bool _IsExe = false;
        private string _ExePath = "";//如果是exe，则需要此参数
        private bool _IsShowDialog = false;
        private bool _IsParentNode = false;
        private string _ImageName = "";
        private string _FullTypeName = "";
        private string _Filename = "";//如果是窗体，IsParent为false，IsExe为false，则需要DLL路径

        /// <summary>
        /// Leaves every string field empty and every flag false.
        /// </summary>
        public CreateObjectInfo(Type objectType, Type[] parameterType, object[] parameterValue)
        {
            _ParameterValue = parameterValue;
            _Type = objectType;
            _ParameterType = parameterType;
        }

        /// <summary>
        /// Leaves ObjectType null and every flag false; the type is identified only by name here.
        /// </summary>
        public CreateObjectInfo(string fullTypeName, string fileName, string imageName, Type[] parameterType, object[] parameterValue)
        {
            _ParameterValue = parameterValue;
            _FullTypeName = fullTypeName;
            _Filename = fileName;
            _ParameterType = parameterType;
            _ImageName = imageName;
        }

        /// <summary>
        /// Every field keeps its declared default until set through the properties.
        /// </summary>
        public CreateObjectInfo( )
        {
            
        }

        public Type ObjectType
        {
            get { return _Type; }
            set { _Type = value; }
        }

        public object[] ParameterValue
        {
            get { return _ParameterValue; }
            set { _ParameterValue = value; }
        }

        public Type[] ParameterType
        {
            get { return _ParameterType; }
            set { _ParameterType = value; }
        }

        public bool IsExe
        {
            get { return _IsExe; }
            set { _IsExe = value; }
        }

        public string ExePath
        {
            get { return _ExePath; }
            set { _ExePath = value; }
        }

        public bool IsShowDialog
        {
            get { return _IsShowDialog; }
            set { _IsShowDialog = value; }
        }

        public string ImageName
        {
            get { return _ImageName; }
            set { _ImageName = value; }
        }

        public bool IsParentNode
        {
            get { return _IsParentNode; }
            set { _IsParentNode = value; }
        }

        /// <summary>
        /// Setters pass values through unchanged, so a string property can be set to null despite
        /// its empty default.
        /// </summary>
        public string FileName
        {
            get { return _Filename; }
            set { _Filename = value; }
        }

        public string FullTypeName
        {
            get { return _FullTypeName; }
            set { _FullTypeName = value; }
        }
    }

}
