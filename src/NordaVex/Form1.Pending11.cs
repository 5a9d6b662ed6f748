using System;

namespace NordaVex
{
    /// <summary>
    /// Form1 methods that the existing code calls and that issue #11 writes; until then each
    /// throws NotImplementedException with the title.
    /// </summary>
    public partial class Form1
    {
        public void load_config_epir()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_262()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_151()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_010()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_et07()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_868()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_264()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_et08()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_e251()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_110()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_e252()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_210()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_364()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_et082()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_868W()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_Pir3()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_320()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_et083()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_epir()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_262()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_151()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_010()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_et07()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_868()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_264()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_et08()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_e251()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_110()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_210()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_364()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_et082()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_868W()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_320()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_et083()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }


        public uint ConfigToDataBuf252(uint version, int connectionId)
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }
    }
}
