using ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// Класс информации о типоразмере дефолтного элемента
    /// </summary>
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        /// <summary>
        /// Fields
        /// </summary>
        #region

        /// <summary>
        /// Свойство типа имени типоразмера элемента
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// Свойство типа имени семейства типоразмера элемента
        /// </summary>
        public string TypeFamilyName { get; }

        /// <summary>
        /// Свойство типа UID типоразмера элемента
        /// </summary>
        public string TypeUID { get; set; }

        /// <summary>
        /// Свойство типа ширины слоя
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Свойство типа глубины слоя
        /// </summary>
        public double Depth { get; set; }
        #endregion

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="commonTypeInfo"></param>
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            // Values are copied once here, so later edits to the source record do not reach this
            // object.
            TypeName = commonTypeInfo.TypeName;
            // TypeFamilyName has no setter, so a constructor is the only place it can be assigned.
            // Each of the three constructors must set it.
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="commonTypeInfo"></param>
        public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="typeFamilyName"></param>
        /// <param name="typeName"></param>
        /// <param name="typeUid"></param>
        /// <param name="width"></param>
        /// <param name="depth"></param>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            // The family name comes first in this parameter list, ahead of the type name, unlike
            // the order of the properties.
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }

        /// <summary>
        /// Сравнение объекта типа по всем атрибутам простой типоразмер
        /// </summary>
        /// <param name="commonTypeInfo"></param>
        /// <returns></returns>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            // A null argument yields false rather than an exception, so callers can pass the
            // result of a lookup that found nothing.
            if (commonTypeInfo is null)
                return false;

            // Width and Depth are left out of the match, so two types with the same name, family
            // and UID count as equal even when their layer sizes differ. String == is ordinal and
            // case-sensitive, and two null values compare equal.
            return commonTypeInfo.TypeName == TypeName
                && commonTypeInfo.TypeFamilyName == TypeFamilyName
                && commonTypeInfo.TypeUID == TypeUID;
        }

        /// <summary>
        /// Сравнение объекта типа по всем атрибутам сериализованный тип
        /// </summary>
        /// <param name="commonTypeInfo"></param>
        /// <returns></returns>
        public bool IsEqaulTo(SerializedType commonTypeInfo)
        {
            if (commonTypeInfo is null)
                return false;

            // Must apply the same rule as the CommonTypeInfoBase overload: name, family and UID
            // only, never Width or Depth. Otherwise one record would match a type in one form and
            // not in the other.
            return commonTypeInfo.TypeName == TypeName
                && commonTypeInfo.TypeFamilyName == TypeFamilyName
                && commonTypeInfo.TypeUID == TypeUID;
        }
    }
}
