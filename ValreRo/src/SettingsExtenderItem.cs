using System;

namespace ValreRo
{
    /// <summary>
    /// Элемент общих настроек BLAid
    /// </summary>
    public class SettingsExtenderItem
    {
        /// <summary>
        /// Параметр настройки
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Значение параметра
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Последнее обновление
        /// </summary>
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Редактор
        /// </summary>
        public string LastEditor { get; set; }

        /// <summary>
        /// One line for lists and logs: Key: 'Value' followed by padding, then [editor on time].
        /// </summary>
        public override string ToString()
        {
            return Key + ": " + "'" + Value + "'         [" + LastEditor + " on " + LastUpdate.ToString() + "]";
        }
    }
}
