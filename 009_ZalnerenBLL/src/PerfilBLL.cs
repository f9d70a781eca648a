/*
 * Builds and saves access profiles. Each method creates its own EntityManagerNHibernate. A load
 * reads the profile and its Direito rows only for a positive handle, and fills the Tela list
 * either with all screens or with only those whose Tipo is 1, sorted by Descricao. Saving links
 * every Direito to the profile, then, in one transaction, saves the profile, deletes the rights
 * flagged IsDeleted and saves the rest, rolling back and rethrowing on an exception.
 */
using System;
using System.Collections.Generic;
using Zalneren.Entity;
using Zalneren.DAL;
using NHibernate;
using NHibernate.Criterion;
using Zalneren.Util;

namespace Zalneren.BLL
    {
    public class PerfilBLL
        {
        #region Perfil

        /// <summary>
        /// With a handle of 0 or below, Perfil and Direitos keep PerfilDTO's defaults, giving an
        /// empty profile alongside the full screen list.
        /// </summary>
        public PerfilDTO LoadPerfil(int handle)
            {
            EntityManagerNHibernate manager = new EntityManagerNHibernate();
            
            PerfilDTO dto = new PerfilDTO();
            
            if (handle > 0)
                {
                dto.Perfil = manager.Load<Perfil>(handle);
                // Rights are matched through the Hperfil association's Handle, so only rows of
                // this profile come back.
                dto.Direitos = manager.List<Direito>(Restrictions.Eq("Hperfil.Handle", handle));
                }

            dto.Telas = manager.Query<Tela>("select t from Tela t order by t.Descricao");

            return dto;
            }

        /// <summary>
        /// Same as LoadPerfil, except the screen list is limited to Tela rows with Tipo equal to 1.
        /// </summary>
        public PerfilDTO LoadPerfilWinform(int handle)
            {
            EntityManagerNHibernate manager = new EntityManagerNHibernate();

            PerfilDTO dto = new PerfilDTO();

            if (handle > 0)
                {
                dto.Perfil = manager.Load<Perfil>(handle);
                dto.Direitos = manager.List<Direito>(Restrictions.Eq("Hperfil.Handle", handle));
                }

            dto.Telas = manager.Query<Tela>("select t from Tela t where t.Tipo = 1 order by t.Descricao");

            return dto;
            }

        
        public void SavePerfil(Perfil perfil, IList<Direito> direitos)
            {
            EntityManagerNHibernate manager = new EntityManagerNHibernate();
            try
                {
                foreach (Direito direito in direitos)
                    {
                    // Every right, including those flagged for deletion, points at this profile
                    // before anything is written.
                    direito.Hperfil = perfil;
                    }

                manager.BeginTransaction();

                // The profile is written before the rights that reference it.
                manager.Save(perfil);

                List<Direito> deletedDirtios = new List<Direito>();
                List<Direito> otherDirtios = new List<Direito>();

                if (direitos.Count > 0)
                    {
                    // The cast needs the caller to pass a List<Direito> at runtime; another IList
                    // type throws InvalidCastException here, inside the try, so the transaction is
                    // rolled back.
                    deletedDirtios = ((List<Direito>)direitos).FindAll(delegate(Direito d) { return d.IsDeleted; });
                    otherDirtios = ((List<Direito>)direitos).FindAll(delegate(Direito d) { return !d.IsDeleted; });
                    }
                    // With an empty input both lists stay empty, so only the profile is written.
                    manager.Delete<Direito>(deletedDirtios);
                    manager.Save<Direito>(otherDirtios);
                manager.CommitTransaction();
                }
            catch (Exception ex)
                {
                // Undoes the profile save and any partial deletes before the exception propagates.
                manager.RollBackTransaction();
                throw ex;
                }
            }
        #endregion
        }
    }
