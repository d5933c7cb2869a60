namespace Globales
{
    /// <summary>
    /// Control commands
    /// </summary>
    public enum EpsonCommandEnum
    {
        /// <summary>
        /// Move cursor left (BackSpace)
        /// </summary>
        BS_Move_Cursor_Left,

        /// <summary>
        /// Move cursor right (Horizontal Tab)
        /// </summary>
        HT_Move_Cursor_Right,

        /// <summary>
        /// Move cursor down (Line Feed) 
        /// </summary>
        LF_Move_Cursor_Down,

        /// <summary>
        /// Move cursor home
        /// </summary>
        HOM_Move_Cursor_Home,

        /// <summary>
        /// Clear display screen 
        /// </summary>
        CLR_Clear_Display_Screen,

        /// <summary>
        /// Move cursor leftmost (Carriage Return) 
        /// </summary>
        CR_Move_Cursor_Leftmost,

        /// <summary>
        /// Clear cursor line  (Cancel)
        /// </summary>
        CAN_Clear_Cursor_Line,

        /// <summary>
        /// (US + LF) Move cursor up 
        /// </summary>
        US_LF_Move_Cursor_Up,

        /// <summary>
        /// (US + CR) Move cursor rightmost  
        /// </summary>
        US_CR_Move_Cursor_Rightmost,

        /// <summary>
        /// (US + ;) Mark “;” 
        /// </summary>
        US_Semicolon_Mark_Semicolon,

        /// <summary>
        /// (US + <) Clear mark 
        /// </summary>
        US_Less_Clear_Mark,

        /// <summary>
        /// (US + E) Set and cancel blinking 
        /// </summary>
        US_E_Set_Cancel_Blinking,

        /// <summary>
        /// (US + T) Set and display counter 
        /// </summary>
        US_T_Set_And_Display_Counter,

        /// <summary>
        /// (US + X) Brightness adjustment 
        /// </summary>
        US_X_Brightness_Adjustment,

        /// <summary>
        /// (US + MD1) Overwrite mode 
        /// </summary>
        US_MD1_Overwrite_Mode,

        /// <summary>
        /// (US + MD2) Vertical scroll mode 
        /// </summary>
        US_MD2_Vertical_Scroll_Mode,

        /// <summary>
        /// (US + MD3) Horizontal scroll mode 
        /// </summary>
        US_MD3_Horizontal_Scroll_Mode,

        /// <summary>
        /// (US + @) Show firmware version 
        /// </summary>
        US_At_Show_Firmware_Version,

        /// <summary>
        /// (US + B) Move cursor to bottom line 
        /// </summary>
        US_B_Move_Cursor_To_Bottom,

        /// <summary>
        /// (US + $) Move cursor to the specified position 
        /// </summary>
        US_Dollar_Move_Cursor_Specified,

        /// <summary>
        /// (US + ,) Mark “,” 
        /// </summary>
        US_Comma_Mark_Comma,

        /// <summary>
        /// (US + .) Mark “.” 
        /// </summary>
        US_Period_Mark_Period,


        /// <summary>
        /// (ESC + %) Setting of user-defined characters using characters defined 
        /// in User-defined RAM, or cancel force the setting 
        /// </summary>
        ESC_Percent_Set_Cancel_User_Defined_Char,

        /// <summary>
        /// (ESC + &amp;) Definition of user-defined characters 
        /// </summary>
        ESC_Ampersand_Define_User_Defined_Char,

        /// <summary>
        /// (ESC + ?) Deletion of user-defined characters
        /// </summary>
        ESC_Question_Delete_User_Defined_Char,


        /// <summary>
        /// Peripheral device selection 
        /// </summary>
        ESC_Equals_Select_Peripheral_Device,

        /// <summary>
        /// (ESC + T) Selection of code page table 
        /// </summary>
        ESC_t_Select_Code_Page_Table,

        /// <summary>
        /// (ESC + @) Initialize Display 
        /// </summary>
        ESC_At_Initialize_Display,

        /// <summary>
        /// (ESC + R) International character set 
        /// </summary>
        ESC_R_International_Character_Set
    }
}
