namespace Properties {
    public class Get
    {
        string app_title_;
        int app_id_ = 0;


        public string App_title
        {
            get
            {
                return app_title_;
            }
            set
            {
                app_title_ = value;
            }
        }
        public int App_id
        {
            get
            {
                return app_id_;
            }
            set
            {
                app_id_ = value;
            }
        }
        public string RSAPublicKey()
        {
            return Activatar.Helpers.GetResourceString("Properties.RSAKeys.PublicKey.xml");
            
        }
        public string Title()
        {
            return App_title;
        }
        public int ID()
        {
            return App_id;
        }
        public bool trailActivated()
        {
            int actCheck = 0;

            try
            {
                actCheck = global::Properties.Properties.Settings.Default.trailActivated;
                if (actCheck == 0)
                {
                    return false;
                }
                else if (actCheck == 1)
                {
                    return true;
                }
            }
            catch 
            {
                return false;
            }

            return false;
        }
        public void activateTrial()
        {
            global::Properties.Properties.Settings.Default.trailActivated = 1;
            global::Properties.Properties.Settings.Default.Save();
        }
    }

}
