/*
 * Kinds of input field a new request form can hold, from plain entries and pickers to files, QR
 * codes, dates and people lookups.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum NewRequestFieldType
    {
        Entry,

        Editor,

        Picker,

        Checkbox,

        File,

        Autocomplete,

        QR,

        Multiselect,

        DatePicker,

        ContactInformation,

        Boss,

        BossWithoutChange,

        DepartmentManager,

        UserMainDepartment,

        UserDepartment,

        Popup
    }
}
