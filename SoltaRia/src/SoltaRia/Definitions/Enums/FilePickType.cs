/*
 * Bit flags for file sources that can be combined; for example, Camera | File is 9. Each flag
 * carries a Russian Description label.
 */
using System;
using System.ComponentModel;

namespace SoltaRia.Definitions.Enums
{
    [Flags]
    public enum FilePickType
    {
        [Description("Фото с камеры")]
        Camera = 1 << 0,

        [Description("Изображение из галереи")]
        Photo = 1 << 1,

        [Description("Видео из галереи")]
        Video = 1 << 2,

        [Description("Файл с устройства")]
        File = 1 << 3
    }
}
