namespace Honeywell.Zenvefen.PKPlus.Communication
{
    public enum InitializeProgramCode
    {
        //Dummy program code to represent that there's nothing to sned to accessories
        NO_COMMAND = 0X0000,
        //Program code for Stop Callback (send to FS-Talk board through serial port)     
        DISABLE_CALLBACK = 0X1000,
        //Program code for Command (Connect Request) (send to FS-Talk board through serial port)     
        COMMAND_CONNECT = 0X1010,
        //Program code for Command For Callback (send to FS-Talk board through serial port)     
        COMMAND_FOR_CALLBACK = 0X1020,
        //Program code for Response Call Back (send to FS-Talk board through serial port)     
        RESPONDING_TO_CALLBACK = 0X1030,
        //Program code for Panel Product ID Upload Request (send to panel through serial port)     
        REQUEST_FOR_PRODUCT_ID_UPLOAD = 0X1040,
        //Program code for Verify Secret Code (send to panel through serial port)     
        VERIFY_SECRET_CODE = 0X1050,
        //Program code for Change Secret Code (send to panel through serial port)     
        CHANGE_SECRET_CODE = 0X1060,
        //Program code for Clear Secret Code (send to panel through serial port)     
        CLEAR_SECRET_CODE = 0X1070,
        // The names the upload and download screens and test clients use
        RequestProductID = REQUEST_FOR_PRODUCT_ID_UPLOAD, INITIALIZERESVERDURE = REQUEST_FOR_PRODUCT_ID_UPLOAD,
        VerifySecretCode = VERIFY_SECRET_CODE, SecretCode = CLEAR_SECRET_CODE,
        ChangeSecretCode = CHANGE_SECRET_CODE, ClearSecretCode = CLEAR_SECRET_CODE
    }
}
